/*
 * Client-side SOAP proxy operations for a clinical-process web service: reading and saving
 * nutritional-assessment and biometry datasets, checking or creating SOAP records for a contact,
 * fetching patient, company, doctor, location and specialty datasets, and sending statistic-form
 * queries with a contact key. Each operation has a blocking method that calls the base class's
 * Invoke with its own method name and a positional argument array, and reads the typed result from
 * the returned object array. Each also has an Async pair that builds its SendOrPostCallback field
 * on first use and calls InvokeAsync with it. When an asynchronous call finishes, the matching
 * private On...OperationCompleted handler raises the public Completed event, if anyone subscribes,
 * with a typed event-args object carrying Results, Error, Cancelled and UserState. The events and
 * callback fields these methods use are members of this same partial class.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using Microsoft.Web.Services3;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// Runs when an ObterDSAvaliacaoNutricionalMUST asynchronous call ends. With no subscriber
        /// the outcome is dropped; otherwise the raw Results array, Error, Cancelled flag and
        /// UserState are repackaged into the operation's typed event arguments, so the listener
        /// decides how to treat a failed or cancelled call.
        /// </summary>
        private void OnObterDSAvaliacaoNutricionalMUSTOperationCompleted(object arg) {
            if ((this.ObterDSAvaliacaoNutricionalMUSTCompleted != null)) {
                // The cast assumes this callback is only ever given InvokeCompletedEventArgs; any
                // other object passed in would throw InvalidCastException here, before the event
                // is raised.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAvaliacaoNutricionalMUSTCompleted(this, new ObterDSAvaliacaoNutricionalMUSTCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped binding: the request body is one
        /// ActualizarDSAvaliacaoNutricionalMUST element in the given namespace with a child element
        /// per parameter, named after the C# parameter. The first URI is the SOAP action, so
        /// renaming ds or log, or the method, changes the message the service sees.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSAvaliacaoNutricionalMUST", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSAvaliacaoNutricionalMUST(DSAvaliacaoNutricionalMUST ds, System.Data.DataSet log) {
            // Invoke finds the method by this name string, so the string must match the C# method
            // name exactly. The array must list the arguments in parameter order, ds then log,
            // because serialization pairs them by position.
            object[] results = this.Invoke("ActualizarDSAvaliacaoNutricionalMUST", new object[] {
                        ds,
                        log});
            // Index 0 of the results holds the operation's return value, here the boolean the
            // service sends back.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state, so a subscriber cannot tell this
        /// call apart from others started the same way.
        /// </summary>
        public void ActualizarDSAvaliacaoNutricionalMUSTAsync(DSAvaliacaoNutricionalMUST ds, System.Data.DataSet log) {
            this.ActualizarDSAvaliacaoNutricionalMUSTAsync(ds, log, null);
        }
        
        /// <summary>
        /// Starts the save without blocking; the boolean outcome arrives only through
        /// ActualizarDSAvaliacaoNutricionalMUSTCompleted, never as a return value.
        /// </summary>
        public void ActualizarDSAvaliacaoNutricionalMUSTAsync(DSAvaliacaoNutricionalMUST ds, System.Data.DataSet log, object userState) {
            // The callback delegate is created once, on the first asynchronous call, and kept in
            // its field; later calls reuse that same delegate.
            if ((this.ActualizarDSAvaliacaoNutricionalMUSTOperationCompleted == null)) {
                this.ActualizarDSAvaliacaoNutricionalMUSTOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSAvaliacaoNutricionalMUSTOperationCompleted);
            }
            // userState is handed to the base call and comes back in the completed event's
            // UserState, which lets a subscriber match each result to the request that started it.
            this.InvokeAsync("ActualizarDSAvaliacaoNutricionalMUST", new object[] {
                        ds,
                        log}, this.ActualizarDSAvaliacaoNutricionalMUSTOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the MUST save. The boolean stays inside Results at index 0 for
        /// the typed event args to expose, and Error and Cancelled travel with it so the subscriber
        /// can tell a failed or cancelled call from a false result.
        /// </summary>
        private void OnActualizarDSAvaliacaoNutricionalMUSTOperationCompleted(object arg) {
            if ((this.ActualizarDSAvaliacaoNutricionalMUSTCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSAvaliacaoNutricionalMUSTCompleted(this, new ActualizarDSAvaliacaoNutricionalMUSTCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads the ANSG dataset for a patient key. pkUtente, utilizadorIns and btgDetail become
        /// child elements of the wrapped request under exactly these names, so the parameter names
        /// are part of the contract with the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSAvaliacaoNutricionalANSG", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacaoNutricionalANSG ObterDSAvaliacaoNutricionalANSG(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Three arguments go out in declared order; swapping two entries here would serialize
            // each value against the wrong parameter.
            object[] results = this.Invoke("ObterDSAvaliacaoNutricionalANSG", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail});
            // Index 0 is cast directly to DSAvaliacaoNutricionalANSG, so the deserialized return
            // must be of that type for the cast to succeed.
            return ((DSAvaliacaoNutricionalANSG)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant; the ANSG dataset still arrives through
        /// ObterDSAvaliacaoNutricionalANSGCompleted.
        /// </summary>
        public void ObterDSAvaliacaoNutricionalANSGAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSAvaliacaoNutricionalANSGAsync(pkUtente, utilizadorIns, btgDetail, null);
        }
        
        /// <summary>
        /// Same lazy-callback and InvokeAsync sequence as the other Async starters; the dataset
        /// comes back later, inside the completed event's Results, rather than from this method.
        /// </summary>
        public void ObterDSAvaliacaoNutricionalANSGAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSAvaliacaoNutricionalANSGOperationCompleted == null)) {
                this.ObterDSAvaliacaoNutricionalANSGOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAvaliacaoNutricionalANSGOperationCompleted);
            }
            this.InvokeAsync("ObterDSAvaliacaoNutricionalANSG", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail}, this.ObterDSAvaliacaoNutricionalANSGOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSAvaliacaoNutricionalANSGCompleted only when it has subscribers; the
        /// Results array, with the dataset at index 0, is passed on whole.
        /// </summary>
        private void OnObterDSAvaliacaoNutricionalANSGOperationCompleted(object arg) {
            if ((this.ObterDSAvaliacaoNutricionalANSGCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAvaliacaoNutricionalANSGCompleted(this, new ObterDSAvaliacaoNutricionalANSGCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an edited ANSG dataset together with a separate DataSet named log and returns the
        /// service's boolean answer; both travel as child elements named ds and log.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSAvaliacaoNutricionalANSG", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSAvaliacaoNutricionalANSG(DSAvaliacaoNutricionalANSG ds, System.Data.DataSet log) {
            // The order ds, log must match the parameter list above, since Invoke maps array
            // entries to parameters by position.
            object[] results = this.Invoke("ActualizarDSAvaliacaoNutricionalANSG", new object[] {
                        ds,
                        log});
            // The boolean at index 0 is the whole answer; this method adds no interpretation of
            // its own.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload of the ANSG save.
        /// </summary>
        public void ActualizarDSAvaliacaoNutricionalANSGAsync(DSAvaliacaoNutricionalANSG ds, System.Data.DataSet log) {
            this.ActualizarDSAvaliacaoNutricionalANSGAsync(ds, log, null);
        }
        
        /// <summary>
        /// Builds the completion callback on the first call only, then queues the save with ds and
        /// log in declared order.
        /// </summary>
        public void ActualizarDSAvaliacaoNutricionalANSGAsync(DSAvaliacaoNutricionalANSG ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarDSAvaliacaoNutricionalANSGOperationCompleted == null)) {
                this.ActualizarDSAvaliacaoNutricionalANSGOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSAvaliacaoNutricionalANSGOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSAvaliacaoNutricionalANSG", new object[] {
                        ds,
                        log}, this.ActualizarDSAvaliacaoNutricionalANSGOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished ANSG save in ActualizarDSAvaliacaoNutricionalANSGCompletedEventArgs;
        /// when no handler is attached nothing is raised and the result is not kept.
        /// </summary>
        private void OnActualizarDSAvaliacaoNutricionalANSGOperationCompleted(object arg) {
            if ((this.ActualizarDSAvaliacaoNutricionalANSGCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSAvaliacaoNutricionalANSGCompleted(this, new ActualizarDSAvaliacaoNutricionalANSGCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads the MNA dataset; the argument list mirrors the ANSG read, differing only in the
        /// action URI, method name and return type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSAvaliacaoNutricionalMNA", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacaoNutricionalMNA ObterDSAvaliacaoNutricionalMNA(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Arguments in declared order: patient key, the utilizadorIns string, then btgDetail.
            object[] results = this.Invoke("ObterDSAvaliacaoNutricionalMNA", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail});
            // Index 0 is cast to DSAvaliacaoNutricionalMNA.
            return ((DSAvaliacaoNutricionalMNA)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant of the MNA read.
        /// </summary>
        public void ObterDSAvaliacaoNutricionalMNAAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSAvaliacaoNutricionalMNAAsync(pkUtente, utilizadorIns, btgDetail, null);
        }
        
        /// <summary>
        /// The callback field is filled once and reused; InvokeAsync then carries the same three
        /// arguments as the blocking form.
        /// </summary>
        public void ObterDSAvaliacaoNutricionalMNAAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSAvaliacaoNutricionalMNAOperationCompleted == null)) {
                this.ObterDSAvaliacaoNutricionalMNAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAvaliacaoNutricionalMNAOperationCompleted);
            }
            this.InvokeAsync("ObterDSAvaliacaoNutricionalMNA", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail}, this.ObterDSAvaliacaoNutricionalMNAOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands Results, Error, Cancelled and UserState of the MNA read to
        /// ObterDSAvaliacaoNutricionalMNACompletedEventArgs when the event has subscribers.
        /// </summary>
        private void OnObterDSAvaliacaoNutricionalMNAOperationCompleted(object arg) {
            if ((this.ObterDSAvaliacaoNutricionalMNACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAvaliacaoNutricionalMNACompleted(this, new ObterDSAvaliacaoNutricionalMNACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves an MNA dataset plus a log DataSet; the action URI and method name both read
        /// ActualizarDSAvaliacaoNutricionalMNA and must stay in step with the Invoke string below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSAvaliacaoNutricionalMNA", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSAvaliacaoNutricionalMNA(DSAvaliacaoNutricionalMNA ds, System.Data.DataSet log) {
            // ds then log, in parameter order.
            object[] results = this.Invoke("ActualizarDSAvaliacaoNutricionalMNA", new object[] {
                        ds,
                        log});
            // Boolean returned by the service, read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload of the MNA save.
        /// </summary>
        public void ActualizarDSAvaliacaoNutricionalMNAAsync(DSAvaliacaoNutricionalMNA ds, System.Data.DataSet log) {
            this.ActualizarDSAvaliacaoNutricionalMNAAsync(ds, log, null);
        }
        
        /// <summary>
        /// Creates the completion callback on first use and queues the MNA save.
        /// </summary>
        public void ActualizarDSAvaliacaoNutricionalMNAAsync(DSAvaliacaoNutricionalMNA ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarDSAvaliacaoNutricionalMNAOperationCompleted == null)) {
                this.ActualizarDSAvaliacaoNutricionalMNAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSAvaliacaoNutricionalMNAOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSAvaliacaoNutricionalMNA", new object[] {
                        ds,
                        log}, this.ActualizarDSAvaliacaoNutricionalMNAOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarDSAvaliacaoNutricionalMNACompleted with the wrapped results when anyone
        /// listens.
        /// </summary>
        private void OnActualizarDSAvaliacaoNutricionalMNAOperationCompleted(object arg) {
            if ((this.ActualizarDSAvaliacaoNutricionalMNACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSAvaliacaoNutricionalMNACompleted(this, new ActualizarDSAvaliacaoNutricionalMNACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSBiometriasNutricao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAnalisesBiometriaNutricaoResponse ObterDSBiometriasNutricao(System.Guid PkUtente, bool todosRegistos, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterDSBiometriasNutricao", new object[] {
                        PkUtente,
                        todosRegistos,
                        utilizador,
                        btgDetail});
            // The return type is DSAnalisesBiometriaNutricaoResponse, which is a different
            // declared type from the DSAnalisesBiometriaNutricao parameter of
            // ActualizarDSBiometriasNutricao.
            return ((DSAnalisesBiometriaNutricaoResponse)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant of the biometry read.
        /// </summary>
        public void ObterDSBiometriasNutricaoAsync(System.Guid PkUtente, bool todosRegistos, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSBiometriasNutricaoAsync(PkUtente, todosRegistos, utilizador, btgDetail, null);
        }
        
        public void ObterDSBiometriasNutricaoAsync(System.Guid PkUtente, bool todosRegistos, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSBiometriasNutricaoOperationCompleted == null)) {
                this.ObterDSBiometriasNutricaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSBiometriasNutricaoOperationCompleted);
            }
            this.InvokeAsync("ObterDSBiometriasNutricao", new object[] {
                        PkUtente,
                        todosRegistos,
                        utilizador,
                        btgDetail}, this.ObterDSBiometriasNutricaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the biometry read's Results, with the response dataset at index 0, on to
        /// ObterDSBiometriasNutricaoCompletedEventArgs when the event has handlers.
        /// </summary>
        private void OnObterDSBiometriasNutricaoOperationCompleted(object arg) {
            if ((this.ObterDSBiometriasNutricaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSBiometriasNutricaoCompleted(this, new ObterDSBiometriasNutricaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves biometry data of type DSAnalisesBiometriaNutricao together with a log DataSet and
        /// returns the service's boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSBiometriasNutricao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSBiometriasNutricao(DSAnalisesBiometriaNutricao ds, System.Data.DataSet log) {
            // ds then log, matched to the parameters by position.
            object[] results = this.Invoke("ActualizarDSBiometriasNutricao", new object[] {
                        ds,
                        log});
            // Boolean at index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload of the biometry save.
        /// </summary>
        public void ActualizarDSBiometriasNutricaoAsync(DSAnalisesBiometriaNutricao ds, System.Data.DataSet log) {
            this.ActualizarDSBiometriasNutricaoAsync(ds, log, null);
        }
        
        /// <summary>
        /// Same one-time callback creation before queueing the save.
        /// </summary>
        public void ActualizarDSBiometriasNutricaoAsync(DSAnalisesBiometriaNutricao ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarDSBiometriasNutricaoOperationCompleted == null)) {
                this.ActualizarDSBiometriasNutricaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSBiometriasNutricaoOperationCompleted);
            }
            // ds and log are sent with the callback and userState; the outcome is reported only
            // through ActualizarDSBiometriasNutricaoCompleted.
            this.InvokeAsync("ActualizarDSBiometriasNutricao", new object[] {
                        ds,
                        log}, this.ActualizarDSBiometriasNutricaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished biometry save for ActualizarDSBiometriasNutricaoCompleted; skipped
        /// entirely when no handler is attached.
        /// </summary>
        private void OnActualizarDSBiometriasNutricaoOperationCompleted(object arg) {
            if ((this.ActualizarDSBiometriasNutricaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSBiometriasNutricaoCompleted(this, new ActualizarDSBiometriasNutricaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the service about a contact and returns a boolean, with pkInterviniente filled from
        /// the response. IsNullable=true makes a null PkPatologiaContacto travel as an explicit nil
        /// element rather than being left out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/VerificaSOAPNoContacto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaSOAPNoContacto(System.Guid pkUtilizador, string sqlUsername, System.Guid pkContacto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkPatologiaContacto, out System.Guid pkInterviniente) {
            // Only the four inputs go into the array; the out parameter pkInterviniente is never
            // sent.
            object[] results = this.Invoke("VerificaSOAPNoContacto", new object[] {
                        pkUtilizador,
                        sqlUsername,
                        pkContacto,
                        PkPatologiaContacto});
            // Out values follow the return value in the results array, in declaration order.
            // Example: a response carrying true and a Guid g arrives as results {true, g}, so
            // pkInterviniente becomes g and the method returns true.
            pkInterviniente = ((System.Guid)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The Async form has no out parameter; pkInterviniente reaches the subscriber only inside
        /// the completed event's Results.
        /// </summary>
        public void VerificaSOAPNoContactoAsync(System.Guid pkUtilizador, string sqlUsername, System.Guid pkContacto, System.Nullable<int> PkPatologiaContacto) {
            this.VerificaSOAPNoContactoAsync(pkUtilizador, sqlUsername, pkContacto, PkPatologiaContacto, null);
        }
        
        /// <summary>
        /// Lazily creates the callback and queues the four inputs, including the nullable pathology
        /// key as passed.
        /// </summary>
        public void VerificaSOAPNoContactoAsync(System.Guid pkUtilizador, string sqlUsername, System.Guid pkContacto, System.Nullable<int> PkPatologiaContacto, object userState) {
            if ((this.VerificaSOAPNoContactoOperationCompleted == null)) {
                this.VerificaSOAPNoContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaSOAPNoContactoOperationCompleted);
            }
            this.InvokeAsync("VerificaSOAPNoContacto", new object[] {
                        pkUtilizador,
                        sqlUsername,
                        pkContacto,
                        PkPatologiaContacto}, this.VerificaSOAPNoContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results is passed whole to VerificaSOAPNoContactoCompletedEventArgs, so the out Guid at
        /// index 1 travels with the boolean at index 0.
        /// </summary>
        private void OnVerificaSOAPNoContactoOperationCompleted(object arg) {
            if ((this.VerificaSOAPNoContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaSOAPNoContactoCompleted(this, new VerificaSOAPNoContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a date, user and patient keys, an SQL user name, an adicionar flag and an optional
        /// pathology key, and returns a boolean plus two out Guids, pkContacto and pkInterviniente,
        /// filled from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/VerificaSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaSOAP(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, string sqlUsername, bool adicionar, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkPatologiaContacto, out System.Guid pkContacto, out System.Guid pkInterviniente) {
            // Six inputs in declared order; neither out parameter appears in the request.
            object[] results = this.Invoke("VerificaSOAP", new object[] {
                        data,
                        pkUtilizador,
                        pkUtente,
                        sqlUsername,
                        adicionar,
                        PkPatologiaContacto});
            // With two out parameters the results array has three entries: results[0] is the
            // return value, results[1] is pkContacto and results[2] is pkInterviniente, matching
            // the order the outs are declared.
            pkContacto = ((System.Guid)(results[1]));
            pkInterviniente = ((System.Guid)(results[2]));
            // The boolean is read last, but it still sits at index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant; both out Guids come back only through VerificaSOAPCompleted.
        /// </summary>
        public void VerificaSOAPAsync(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, string sqlUsername, bool adicionar, System.Nullable<int> PkPatologiaContacto) {
            this.VerificaSOAPAsync(data, pkUtilizador, pkUtente, sqlUsername, adicionar, PkPatologiaContacto, null);
        }
        
        /// <summary>
        /// Creates the callback once and queues all six inputs in the same order as the blocking
        /// method.
        /// </summary>
        public void VerificaSOAPAsync(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, string sqlUsername, bool adicionar, System.Nullable<int> PkPatologiaContacto, object userState) {
            if ((this.VerificaSOAPOperationCompleted == null)) {
                this.VerificaSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaSOAPOperationCompleted);
            }
            this.InvokeAsync("VerificaSOAP", new object[] {
                        data,
                        pkUtilizador,
                        pkUtente,
                        sqlUsername,
                        adicionar,
                        PkPatologiaContacto}, this.VerificaSOAPOperationCompleted, userState);
        }
        
        /// <summary>
        /// The three-entry Results array is handed as is to VerificaSOAPCompletedEventArgs, so the
        /// subscriber receives the boolean and both Guids from it.
        /// </summary>
        private void OnVerificaSOAPOperationCompleted(object arg) {
            if ((this.VerificaSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaSOAPCompleted(this, new VerificaSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an untyped DataSet for a patient key; its tables and columns are whatever the
        /// service sends, so callers must read them by name without a compiled schema.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObtemDadosUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObtemDadosUtente(System.Guid pkUtente) {
            // The single patient key is the only request child element.
            object[] results = this.Invoke("ObtemDadosUtente", new object[] {
                        pkUtente});
            // Index 0 is cast to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void ObtemDadosUtenteAsync(System.Guid pkUtente) {
            this.ObtemDadosUtenteAsync(pkUtente, null);
        }
        
        /// <summary>
        /// Lazily creates the callback, then queues the patient key.
        /// </summary>
        public void ObtemDadosUtenteAsync(System.Guid pkUtente, object userState) {
            if ((this.ObtemDadosUtenteOperationCompleted == null)) {
                this.ObtemDadosUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemDadosUtenteOperationCompleted);
            }
            this.InvokeAsync("ObtemDadosUtente", new object[] {
                        pkUtente}, this.ObtemDadosUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObtemDadosUtenteCompleted with the wrapped results when it has subscribers.
        /// </summary>
        private void OnObtemDadosUtenteOperationCompleted(object arg) {
            if ((this.ObtemDadosUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemDadosUtenteCompleted(this, new ObtemDadosUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an untyped DataSet of companies; the key sent is the patient key pkUtente, not
        /// an organisation key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObtemListaEmpresas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObtemListaEmpresas(System.Guid pkUtente) {
            // One-element argument array holding pkUtente.
            object[] results = this.Invoke("ObtemListaEmpresas", new object[] {
                        pkUtente});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void ObtemListaEmpresasAsync(System.Guid pkUtente) {
            this.ObtemListaEmpresasAsync(pkUtente, null);
        }
        
        /// <summary>
        /// One-time callback creation, then the asynchronous request.
        /// </summary>
        public void ObtemListaEmpresasAsync(System.Guid pkUtente, object userState) {
            if ((this.ObtemListaEmpresasOperationCompleted == null)) {
                this.ObtemListaEmpresasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemListaEmpresasOperationCompleted);
            }
            this.InvokeAsync("ObtemListaEmpresas", new object[] {
                        pkUtente}, this.ObtemListaEmpresasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished company lookup to ObtemListaEmpresasCompleted when a handler is
        /// attached.
        /// </summary>
        private void OnObtemListaEmpresasOperationCompleted(object arg) {
            if ((this.ObtemListaEmpresasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemListaEmpresasCompleted(this, new ObtemListaEmpresasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Doctor list keyed by pkOrganizacao, returned as an untyped DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObtemListaMedicos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObtemListaMedicos(System.Guid pkOrganizacao) {
            // The organisation key is the only argument.
            object[] results = this.Invoke("ObtemListaMedicos", new object[] {
                        pkOrganizacao});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void ObtemListaMedicosAsync(System.Guid pkOrganizacao) {
            this.ObtemListaMedicosAsync(pkOrganizacao, null);
        }
        
        /// <summary>
        /// Builds the callback on the first call and reuses it afterwards.
        /// </summary>
        public void ObtemListaMedicosAsync(System.Guid pkOrganizacao, object userState) {
            if ((this.ObtemListaMedicosOperationCompleted == null)) {
                this.ObtemListaMedicosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemListaMedicosOperationCompleted);
            }
            this.InvokeAsync("ObtemListaMedicos", new object[] {
                        pkOrganizacao}, this.ObtemListaMedicosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the doctor list result for ObtemListaMedicosCompleted when anyone listens.
        /// </summary>
        private void OnObtemListaMedicosOperationCompleted(object arg) {
            if ((this.ObtemListaMedicosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemListaMedicosCompleted(this, new ObtemListaMedicosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Locations for an organisation, keyed the same way as ObtemListaMedicos and also returned
        /// as an untyped DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObtemLocaisOrganizacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObtemLocaisOrganizacao(System.Guid pkOrganizacao) {
            // Single pkOrganizacao argument.
            object[] results = this.Invoke("ObtemLocaisOrganizacao", new object[] {
                        pkOrganizacao});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void ObtemLocaisOrganizacaoAsync(System.Guid pkOrganizacao) {
            this.ObtemLocaisOrganizacaoAsync(pkOrganizacao, null);
        }
        
        /// <summary>
        /// Lazily creates the callback, then queues the organisation key.
        /// </summary>
        public void ObtemLocaisOrganizacaoAsync(System.Guid pkOrganizacao, object userState) {
            if ((this.ObtemLocaisOrganizacaoOperationCompleted == null)) {
                this.ObtemLocaisOrganizacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemLocaisOrganizacaoOperationCompleted);
            }
            this.InvokeAsync("ObtemLocaisOrganizacao", new object[] {
                        pkOrganizacao}, this.ObtemLocaisOrganizacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObtemLocaisOrganizacaoCompleted with Results, Error, Cancelled and UserState when
        /// it has subscribers.
        /// </summary>
        private void OnObtemLocaisOrganizacaoOperationCompleted(object arg) {
            if ((this.ObtemLocaisOrganizacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemLocaisOrganizacaoCompleted(this, new ObtemLocaisOrganizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Specialty data for one specialty key, as an untyped DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObtemDadosEspecialidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObtemDadosEspecialidade(System.Guid pkEspecialidade) {
            // The pkEspecialidade key is sent as the only child element.
            object[] results = this.Invoke("ObtemDadosEspecialidade", new object[] {
                        pkEspecialidade});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void ObtemDadosEspecialidadeAsync(System.Guid pkEspecialidade) {
            this.ObtemDadosEspecialidadeAsync(pkEspecialidade, null);
        }
        
        /// <summary>
        /// One-time callback creation before the request is queued.
        /// </summary>
        public void ObtemDadosEspecialidadeAsync(System.Guid pkEspecialidade, object userState) {
            if ((this.ObtemDadosEspecialidadeOperationCompleted == null)) {
                this.ObtemDadosEspecialidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemDadosEspecialidadeOperationCompleted);
            }
            this.InvokeAsync("ObtemDadosEspecialidade", new object[] {
                        pkEspecialidade}, this.ObtemDadosEspecialidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the specialty lookup to ObtemDadosEspecialidadeCompleted when a handler is
        /// attached.
        /// </summary>
        private void OnObtemDadosEspecialidadeOperationCompleted(object arg) {
            if ((this.ObtemDadosEspecialidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemDadosEspecialidadeCompleted(this, new ObtemDadosEspecialidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an array of strings named queries together with a contact key and returns the
        /// service's boolean. The strings are serialized as repeated child elements of the queries
        /// element, and this client neither inspects nor alters them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ExecutaQueriesFichaEstatistica", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExecutaQueriesFichaEstatistica(string[] queries, System.Guid pkContacto) {
            // queries then pkContacto, in parameter order.
            object[] results = this.Invoke("ExecutaQueriesFichaEstatistica", new object[] {
                        queries,
                        pkContacto});
            // Boolean at index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void ExecutaQueriesFichaEstatisticaAsync(string[] queries, System.Guid pkContacto) {
            this.ExecutaQueriesFichaEstatisticaAsync(queries, pkContacto, null);
        }
        
        /// <summary>
        /// The callback built here on the first call is what InvokeAsync uses when this request
        /// finishes; the boolean answer is reported only through that completion path, never
        /// returned.
        /// </summary>
        public void ExecutaQueriesFichaEstatisticaAsync(string[] queries, System.Guid pkContacto, object userState) {
            if ((this.ExecutaQueriesFichaEstatisticaOperationCompleted == null)) {
                this.ExecutaQueriesFichaEstatisticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecutaQueriesFichaEstatisticaOperationCompleted);
            }
            this.InvokeAsync("ExecutaQueriesFichaEstatistica", new object[] {
                        queries,
                        pkContacto}, this.ExecutaQueriesFichaEstatisticaOperationCompleted, userState);
        }
    }
}
