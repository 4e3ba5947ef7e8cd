/*
 * Exposes one local method set per operation of a remote SOAP service. The operations read and
 * write typed DataSets such as DSBiometriasPF, DSAnalisesBiometria, DSRiscoDoencaCoronaria,
 * DSScoreUtentes and DSBiometriasSaudeInfantil, compute a decimal score and fetch plain DataSets.
 * Operations follow one pattern: a blocking method packs its parameters into an object array,
 * passes it to Invoke under the operation name and casts the first element of the returned array;
 * an async pair starts the same request through InvokeAsync; and a private On...OperationCompleted
 * method turns the completion into the operation's Completed event. The state these methods share
 * is one SendOrPostCallback field per operation, which is created on the first async call and
 * reused after that. Most reads take a Guid key, a user name and a BreakTheGlassAccessDetail,
 * while most updates take the changed DataSet, an int key and a log DataSet.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;


    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// The first argument is the SOAP action URI that names this operation to the server.
        /// Literal use with Wrapped parameters means the request body is one element named after
        /// the operation, inside the given request namespace, whose child elements are the
        /// parameters. Their element names come from the C# parameter names, so renaming a
        /// parameter changes what goes on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterBiometriasPF", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometriasPF ObterBiometriasPF(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Invoke sends the request and blocks until the reply or a fault arrives. Values are
            // matched to the method's parameters by position, so the array must list pk_utente,
            // utilizador and btgDetail in exactly this order.
            object[] results = this.Invoke("ObterBiometriasPF", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail});
            // The operation's return value is the first element of the results array. Casting to
            // the reference type DSBiometriasPF passes a null through unchanged, so callers should
            // check for null rather than rely on an exception.
            return ((DSBiometriasPF)(results[0]));
        }

        /// <summary>
        /// This overload starts the same request with a null userState, so completion handlers
        /// cannot tell several concurrent calls of this overload apart by their state.
        /// </summary>
        public void ObterBiometriasPFAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterBiometriasPFAsync(pk_utente, utilizador, btgDetail, null);
        }

        /// <summary>
        /// Returns without waiting for the reply. The outcome arrives later through
        /// ObterBiometriasPFCompleted, and userState is handed back with it so the caller can match
        /// each completion to its call.
        /// </summary>
        public void ObterBiometriasPFAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback delegate is built only on the first async call and kept in the field.
            // Later calls reuse that same SendOrPostCallback instead of allocating a new one.
            if ((this.ObterBiometriasPFOperationCompleted == null)) {
                this.ObterBiometriasPFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterBiometriasPFOperationCompleted);
            }
            // When the exchange ends, the stored callback receives an InvokeCompletedEventArgs
            // that carries the results array, any error, the cancellation flag and the userState
            // given here.
            this.InvokeAsync("ObterBiometriasPF", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail}, this.ObterBiometriasPFOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when an async ObterBiometriasPF call finishes, and adapts the generic completion
        /// data into ObterBiometriasPFCompletedEventArgs for subscribers.
        /// </summary>
        private void OnObterBiometriasPFOperationCompleted(object arg) {
            // With no subscriber the completion is dropped, including any error, so an async
            // caller that never subscribes sees neither the result nor a failure.
            if ((this.ObterBiometriasPFCompleted != null)) {
                // The cast holds because this method is registered only as the InvokeAsync
                // callback for this operation, and that callback receives
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through exactly as received,
                // with this client instance as the event sender.
                this.ObterBiometriasPFCompleted(this, new ObterBiometriasPFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends alteracoes together with the int key M1SysClKeyPatient and the dslog DataSet, and
        /// gets a DSBiometriasPF back. The Hipertenso and RiscoDoencaCoronaria updates answer with
        /// an int instead, and ActualizarDSScoreUtentes answers with nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarBiometriasPF", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometriasPF ActualizarBiometriasPF(DSBiometriasPF alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // The three values are serialized in parameter order. Each DataSet argument travels as
            // XML inside the SOAP body, so a large change set makes the request large.
            object[] results = this.Invoke("ActualizarBiometriasPF", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog});
            // The returned DSBiometriasPF is a new object deserialized from the response, not
            // alteracoes itself. Callers that want the server's version of the data must use this
            // return value.
            return ((DSBiometriasPF)(results[0]));
        }

        /// <summary>
        /// This overload supplies a null userState and delegates to the full overload below.
        /// </summary>
        public void ActualizarBiometriasPFAsync(DSBiometriasPF alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            this.ActualizarBiometriasPFAsync(alteracoes, M1SysClKeyPatient, dslog, null);
        }

        public void ActualizarBiometriasPFAsync(DSBiometriasPF alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            // Every ActualizarBiometriasPFAsync call after the first finds the field already set
            // and reuses the callback, so the If block runs at most once per value the field is
            // cleared to.
            if ((this.ActualizarBiometriasPFOperationCompleted == null)) {
                this.ActualizarBiometriasPFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarBiometriasPFOperationCompleted);
            }
            // Uses the same operation name and argument order as the blocking
            // ActualizarBiometriasPF, so both paths send identical requests.
            this.InvokeAsync("ActualizarBiometriasPF", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarBiometriasPFOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ActualizarBiometriasPFCompleted only when a handler is attached; otherwise the
        /// reply and any error are discarded.
        /// </summary>
        private void OnActualizarBiometriasPFOperationCompleted(object arg) {
            if ((this.ActualizarBiometriasPFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the raw results array; the updated DSBiometriasPF
                // is its first element, matching what the blocking method returns.
                this.ActualizarBiometriasPFCompleted(this, new ActualizarBiometriasPFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reads the Hipertenso biometrics for pk_utente and returns a DSAnalisesBiometriaResponse.
        /// The matching update ActualizarBiometriasHipertenso takes a DSAnalisesBiometria, which is
        /// a differently named type, so callers should not assume the read result is the update's
        /// input.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterBiometriasHipertenso", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAnalisesBiometriaResponse ObterBiometriasHipertenso(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterBiometriasHipertenso", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail});
            // Cast to DSAnalisesBiometriaResponse; a null first result comes back as null.
            return ((DSAnalisesBiometriaResponse)(results[0]));
        }

        public void ObterBiometriasHipertensoAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterBiometriasHipertensoAsync(pk_utente, utilizador, btgDetail, null);
        }

        /// <summary>
        /// The userState is echoed back in ObterBiometriasHipertensoCompleted so several
        /// outstanding reads can be told apart.
        /// </summary>
        public void ObterBiometriasHipertensoAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback is built on first use of this async method and kept for every later
            // call.
            if ((this.ObterBiometriasHipertensoOperationCompleted == null)) {
                this.ObterBiometriasHipertensoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterBiometriasHipertensoOperationCompleted);
            }
            this.InvokeAsync("ObterBiometriasHipertenso", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail}, this.ObterBiometriasHipertensoOperationCompleted, userState);
        }

        private void OnObterBiometriasHipertensoOperationCompleted(object arg) {
            // Without a subscriber to ObterBiometriasHipertensoCompleted, nothing observes the
            // outcome of the async read.
            if ((this.ObterBiometriasHipertensoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterBiometriasHipertensoCompleted(this, new ObterBiometriasHipertensoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This is the only read here taking pk_utente, utilizador and btgDetail that returns an
        /// untyped System.Data.DataSet. Callers therefore find its tables and columns by name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterMedicacaoCronicaHipertenso", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterMedicacaoCronicaHipertenso(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterMedicacaoCronicaHipertenso", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail});
            // The cast to System.Data.DataSet accepts any DataSet the deserializer produced, and a
            // null first result stays null.
            return ((System.Data.DataSet)(results[0]));
        }

        public void ObterMedicacaoCronicaHipertensoAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterMedicacaoCronicaHipertensoAsync(pk_utente, utilizador, btgDetail, null);
        }

        /// <summary>
        /// This is the async counterpart of ObterMedicacaoCronicaHipertenso; it shares the
        /// operation name and the same three arguments in the same order.
        /// </summary>
        public void ObterMedicacaoCronicaHipertensoAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterMedicacaoCronicaHipertensoOperationCompleted == null)) {
                this.ObterMedicacaoCronicaHipertensoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterMedicacaoCronicaHipertensoOperationCompleted);
            }
            this.InvokeAsync("ObterMedicacaoCronicaHipertenso", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail}, this.ObterMedicacaoCronicaHipertensoOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the completion into ObterMedicacaoCronicaHipertensoCompletedEventArgs for
        /// subscribers, or does nothing when there are none.
        /// </summary>
        private void OnObterMedicacaoCronicaHipertensoOperationCompleted(object arg) {
            if ((this.ObterMedicacaoCronicaHipertensoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterMedicacaoCronicaHipertensoCompleted(this, new ObterMedicacaoCronicaHipertensoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the changed DSAnalisesBiometria with M1SysClKeyPatient and dslog, and returns an
        /// int whose meaning is set by the service; this client only passes it through.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarBiometriasHipertenso", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarBiometriasHipertenso(DSAnalisesBiometria alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            object[] results = this.Invoke("ActualizarBiometriasHipertenso", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog});
            // This is an unboxing cast. If the first result were null, it would throw
            // NullReferenceException rather than yield 0, and a boxed value of another type would
            // throw InvalidCastException.
            return ((int)(results[0]));
        }

        public void ActualizarBiometriasHipertensoAsync(DSAnalisesBiometria alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            this.ActualizarBiometriasHipertensoAsync(alteracoes, M1SysClKeyPatient, dslog, null);
        }

        /// <summary>
        /// Same argument order as the blocking update: alteracoes, M1SysClKeyPatient, then dslog.
        /// </summary>
        public void ActualizarBiometriasHipertensoAsync(DSAnalisesBiometria alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            // The callback field for this update is separate from every other operation's field,
            // so completions of different operations never share a handler.
            if ((this.ActualizarBiometriasHipertensoOperationCompleted == null)) {
                this.ActualizarBiometriasHipertensoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarBiometriasHipertensoOperationCompleted);
            }
            this.InvokeAsync("ActualizarBiometriasHipertenso", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarBiometriasHipertensoOperationCompleted, userState);
        }

        private void OnActualizarBiometriasHipertensoOperationCompleted(object arg) {
            // Raises ActualizarBiometriasHipertensoCompleted with the int result inside Results,
            // only when someone is subscribed.
            if ((this.ActualizarBiometriasHipertensoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarBiometriasHipertensoCompleted(this, new ActualizarBiometriasHipertensoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This read names its user parameter utilizadorIns rather than utilizador, so the request
        /// element carries that name. That is why the parameter names here must not be unified with
        /// the other reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterRiscoDoencaCoronaria", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRiscoDoencaCoronaria ObterRiscoDoencaCoronaria(System.Guid pk_utente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterRiscoDoencaCoronaria", new object[] {
                        pk_utente,
                        utilizadorIns,
                        btgDetail});
            // Cast to DSRiscoDoencaCoronaria; a null first result is returned as null.
            return ((DSRiscoDoencaCoronaria)(results[0]));
        }

        public void ObterRiscoDoencaCoronariaAsync(System.Guid pk_utente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.ObterRiscoDoencaCoronariaAsync(pk_utente, utilizadorIns, btgDetail, null);
        }

        /// <summary>
        /// Starts the read without blocking; the result arrives through
        /// ObterRiscoDoencaCoronariaCompleted together with userState.
        /// </summary>
        public void ObterRiscoDoencaCoronariaAsync(System.Guid pk_utente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterRiscoDoencaCoronariaOperationCompleted == null)) {
                this.ObterRiscoDoencaCoronariaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterRiscoDoencaCoronariaOperationCompleted);
            }
            this.InvokeAsync("ObterRiscoDoencaCoronaria", new object[] {
                        pk_utente,
                        utilizadorIns,
                        btgDetail}, this.ObterRiscoDoencaCoronariaOperationCompleted, userState);
        }

        /// <summary>
        /// Adapts the completion for ObterRiscoDoencaCoronariaCompleted subscribers and ignores it
        /// when there are none.
        /// </summary>
        private void OnObterRiscoDoencaCoronariaOperationCompleted(object arg) {
            if ((this.ObterRiscoDoencaCoronariaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterRiscoDoencaCoronariaCompleted(this, new ObterRiscoDoencaCoronariaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Pairs with ObterRiscoDoencaCoronaria: the DSRiscoDoencaCoronaria type returned there is
        /// the type accepted here as alteracoes. Like the Hipertenso update, this answers with an
        /// int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarRiscoDoencaCoronaria", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarRiscoDoencaCoronaria(DSRiscoDoencaCoronaria alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            object[] results = this.Invoke("ActualizarRiscoDoencaCoronaria", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog});
            // The int is unboxed from the first result, with the same null and type rules as the
            // other int-returning update.
            return ((int)(results[0]));
        }

        public void ActualizarRiscoDoencaCoronariaAsync(DSRiscoDoencaCoronaria alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            this.ActualizarRiscoDoencaCoronariaAsync(alteracoes, M1SysClKeyPatient, dslog, null);
        }

        /// <summary>
        /// The async form sends the same three values and reports through
        /// ActualizarRiscoDoencaCoronariaCompleted.
        /// </summary>
        public void ActualizarRiscoDoencaCoronariaAsync(DSRiscoDoencaCoronaria alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarRiscoDoencaCoronariaOperationCompleted == null)) {
                this.ActualizarRiscoDoencaCoronariaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarRiscoDoencaCoronariaOperationCompleted);
            }
            this.InvokeAsync("ActualizarRiscoDoencaCoronaria", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarRiscoDoencaCoronariaOperationCompleted, userState);
        }

        /// <summary>
        /// A missing subscriber means the int result and any error of the async update are lost.
        /// </summary>
        private void OnActualizarRiscoDoencaCoronariaOperationCompleted(object arg) {
            if ((this.ActualizarRiscoDoencaCoronariaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarRiscoDoencaCoronariaCompleted(this, new ActualizarRiscoDoencaCoronariaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Here the key parameter is named pkUtente rather than pk_utente, and the user parameter
        /// is utilizadorIns; the element names on the wire follow these names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSScoreUtentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSScoreUtentes ObterDSScoreUtentes(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterDSScoreUtentes", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail});
            // Cast to DSScoreUtentes; a null first result passes through as null.
            return ((DSScoreUtentes)(results[0]));
        }

        public void ObterDSScoreUtentesAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSScoreUtentesAsync(pkUtente, utilizadorIns, btgDetail, null);
        }

        /// <summary>
        /// userState is returned untouched with ObterDSScoreUtentesCompleted so the caller can
        /// correlate replies.
        /// </summary>
        public void ObterDSScoreUtentesAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSScoreUtentesOperationCompleted == null)) {
                this.ObterDSScoreUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSScoreUtentesOperationCompleted);
            }
            this.InvokeAsync("ObterDSScoreUtentes", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail}, this.ObterDSScoreUtentesOperationCompleted, userState);
        }

        /// <summary>
        /// Builds ObterDSScoreUtentesCompletedEventArgs from the generic completion only when a
        /// handler is attached.
        /// </summary>
        private void OnObterDSScoreUtentesOperationCompleted(object arg) {
            if ((this.ObterDSScoreUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSScoreUtentesCompleted(this, new ObterDSScoreUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This is the only operation here with no return value, and the only update keyed by a
        /// Guid instead of the int M1SysClKeyPatient; it also sends no dslog.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSScoreUtentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSScoreUtentes(DSScoreUtentes dsAlteracoes, System.Guid PkUtente) {
            // The results array is not read because the response carries no return value. A
            // service fault still surfaces as an exception from Invoke, so failures are not silent
            // on the blocking path.
            this.Invoke("ActualizarDSScoreUtentes", new object[] {
                        dsAlteracoes,
                        PkUtente});
        }

        public void ActualizarDSScoreUtentesAsync(DSScoreUtentes dsAlteracoes, System.Guid PkUtente) {
            this.ActualizarDSScoreUtentesAsync(dsAlteracoes, PkUtente, null);
        }

        /// <summary>
        /// The async form passes dsAlteracoes and PkUtente in the same order as the blocking call.
        /// </summary>
        public void ActualizarDSScoreUtentesAsync(DSScoreUtentes dsAlteracoes, System.Guid PkUtente, object userState) {
            if ((this.ActualizarDSScoreUtentesOperationCompleted == null)) {
                this.ActualizarDSScoreUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSScoreUtentesOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSScoreUtentes", new object[] {
                        dsAlteracoes,
                        PkUtente}, this.ActualizarDSScoreUtentesOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the async void update finishes.
        /// </summary>
        private void OnActualizarDSScoreUtentesOperationCompleted(object arg) {
            if ((this.ActualizarDSScoreUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value there is nothing to carry, so the plain
                // System.ComponentModel.AsyncCompletedEventArgs is raised with only Error,
                // Cancelled and UserState.
                this.ActualizarDSScoreUtentesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Computes the score remotely from six plain values and takes no key, user name or access
        /// detail. vct and vch are decimals, tas, idade and sexo are ints, and fumador is a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CalcularRiscoHipertensaoSCORE", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal CalcularRiscoHipertensaoSCORE(decimal vct, decimal vch, int tas, bool fumador, int idade, int sexo) {
            // Values are matched to parameters by position. Swapping two ints such as tas and
            // idade still compiles but sends each number as the other parameter, so the order vct,
            // vch, tas, fumador, idade, sexo must be kept.
            object[] results = this.Invoke("CalcularRiscoHipertensaoSCORE", new object[] {
                        vct,
                        vch,
                        tas,
                        fumador,
                        idade,
                        sexo});
            // The decimal is unboxed from the first result; null or a different boxed type would
            // throw instead of returning 0.
            return ((decimal)(results[0]));
        }

        public void CalcularRiscoHipertensaoSCOREAsync(decimal vct, decimal vch, int tas, bool fumador, int idade, int sexo) {
            this.CalcularRiscoHipertensaoSCOREAsync(vct, vch, tas, fumador, idade, sexo, null);
        }

        /// <summary>
        /// The async form sends the same six values and reports the decimal through
        /// CalcularRiscoHipertensaoSCORECompleted.
        /// </summary>
        public void CalcularRiscoHipertensaoSCOREAsync(decimal vct, decimal vch, int tas, bool fumador, int idade, int sexo, object userState) {
            if ((this.CalcularRiscoHipertensaoSCOREOperationCompleted == null)) {
                this.CalcularRiscoHipertensaoSCOREOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalcularRiscoHipertensaoSCOREOperationCompleted);
            }
            this.InvokeAsync("CalcularRiscoHipertensaoSCORE", new object[] {
                        vct,
                        vch,
                        tas,
                        fumador,
                        idade,
                        sexo}, this.CalcularRiscoHipertensaoSCOREOperationCompleted, userState);
        }

        /// <summary>
        /// When a handler exists, it receives CalcularRiscoHipertensaoSCORECompletedEventArgs
        /// holding the raw results; the decimal score is the first element.
        /// </summary>
        private void OnCalcularRiscoHipertensaoSCOREOperationCompleted(object arg) {
            if ((this.CalcularRiscoHipertensaoSCORECompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalcularRiscoHipertensaoSCORECompleted(this, new CalcularRiscoHipertensaoSCORECompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes only pkUtente, with no user name or BreakTheGlassAccessDetail, and returns the
        /// same DSScoreUtentes type as ObterDSScoreUtentes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDadosCalculocRiscoHipertensao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSScoreUtentes ObterDadosCalculocRiscoHipertensao(System.Guid pkUtente) {
            object[] results = this.Invoke("ObterDadosCalculocRiscoHipertensao", new object[] {
                        pkUtente});
            // Cast to DSScoreUtentes; a null first result is returned as null.
            return ((DSScoreUtentes)(results[0]));
        }

        public void ObterDadosCalculocRiscoHipertensaoAsync(System.Guid pkUtente) {
            this.ObterDadosCalculocRiscoHipertensaoAsync(pkUtente, null);
        }

        /// <summary>
        /// The single-argument request goes through InvokeAsync with the lazily created callback
        /// for this operation.
        /// </summary>
        public void ObterDadosCalculocRiscoHipertensaoAsync(System.Guid pkUtente, object userState) {
            if ((this.ObterDadosCalculocRiscoHipertensaoOperationCompleted == null)) {
                this.ObterDadosCalculocRiscoHipertensaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDadosCalculocRiscoHipertensaoOperationCompleted);
            }
            this.InvokeAsync("ObterDadosCalculocRiscoHipertensao", new object[] {
                        pkUtente}, this.ObterDadosCalculocRiscoHipertensaoOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the completion to ObterDadosCalculocRiscoHipertensaoCompleted subscribers, or
        /// drops it when there are none.
        /// </summary>
        private void OnObterDadosCalculocRiscoHipertensaoOperationCompleted(object arg) {
            if ((this.ObterDadosCalculocRiscoHipertensaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDadosCalculocRiscoHipertensaoCompleted(this, new ObterDadosCalculocRiscoHipertensaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reads SaudeInfantil biometrics for pk_utente using the same three-parameter shape as
        /// ObterBiometriasPF, but returns a DSBiometriasSaudeInfantil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterBiometriasSaudeInfantil", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometriasSaudeInfantil ObterBiometriasSaudeInfantil(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterBiometriasSaudeInfantil", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail});
            // Cast to DSBiometriasSaudeInfantil; a null first result stays null.
            return ((DSBiometriasSaudeInfantil)(results[0]));
        }

        public void ObterBiometriasSaudeInfantilAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterBiometriasSaudeInfantilAsync(pk_utente, utilizador, btgDetail, null);
        }

        /// <summary>
        /// userState is echoed back with ObterBiometriasSaudeInfantilCompleted.
        /// </summary>
        public void ObterBiometriasSaudeInfantilAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterBiometriasSaudeInfantilOperationCompleted == null)) {
                this.ObterBiometriasSaudeInfantilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterBiometriasSaudeInfantilOperationCompleted);
            }
            this.InvokeAsync("ObterBiometriasSaudeInfantil", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail}, this.ObterBiometriasSaudeInfantilOperationCompleted, userState);
        }

        /// <summary>
        /// Adapts the completion to ObterBiometriasSaudeInfantilCompletedEventArgs, only when
        /// subscribed.
        /// </summary>
        private void OnObterBiometriasSaudeInfantilOperationCompleted(object arg) {
            if ((this.ObterBiometriasSaudeInfantilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterBiometriasSaudeInfantilCompleted(this, new ObterBiometriasSaudeInfantilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Follows the same shape as ActualizarBiometriasPF: the changed DSBiometriasSaudeInfantil
        /// goes out with M1SysClKeyPatient and dslog, and a new DSBiometriasSaudeInfantil built
        /// from the reply comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarBiometriasSaudeInfantil", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometriasSaudeInfantil ActualizarBiometriasSaudeInfantil(DSBiometriasSaudeInfantil alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            object[] results = this.Invoke("ActualizarBiometriasSaudeInfantil", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog});
            // Callers wanting the server's version of the data must use this returned object,
            // since alteracoes is not updated in place by this method.
            return ((DSBiometriasSaudeInfantil)(results[0]));
        }

        public void ActualizarBiometriasSaudeInfantilAsync(DSBiometriasSaudeInfantil alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            this.ActualizarBiometriasSaudeInfantilAsync(alteracoes, M1SysClKeyPatient, dslog, null);
        }

        /// <summary>
        /// The async update reports the returned DSBiometriasSaudeInfantil inside Results of
        /// ActualizarBiometriasSaudeInfantilCompleted.
        /// </summary>
        public void ActualizarBiometriasSaudeInfantilAsync(DSBiometriasSaudeInfantil alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarBiometriasSaudeInfantilOperationCompleted == null)) {
                this.ActualizarBiometriasSaudeInfantilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarBiometriasSaudeInfantilOperationCompleted);
            }
            this.InvokeAsync("ActualizarBiometriasSaudeInfantil", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarBiometriasSaudeInfantilOperationCompleted, userState);
        }

        /// <summary>
        /// No subscriber means the async update's result and any error are discarded.
        /// </summary>
        private void OnActualizarBiometriasSaudeInfantilOperationCompleted(object arg) {
            if ((this.ActualizarBiometriasSaudeInfantilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarBiometriasSaudeInfantilCompleted(this, new ActualizarBiometriasSaudeInfantilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Keyed only by PkGrafico and returning an untyped DataSet, so callers read tables by
        /// name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetDadosSaudeInfantil", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDadosSaudeInfantil(System.Guid PkGrafico) {
            object[] results = this.Invoke("GetDadosSaudeInfantil", new object[] {
                        PkGrafico});
            // A null first result is returned as null by this reference cast.
            return ((System.Data.DataSet)(results[0]));
        }

        public void GetDadosSaudeInfantilAsync(System.Guid PkGrafico) {
            this.GetDadosSaudeInfantilAsync(PkGrafico, null);
        }

        /// <summary>
        /// Starts the PkGrafico request without blocking; the stored callback is created on first
        /// use.
        /// </summary>
        public void GetDadosSaudeInfantilAsync(System.Guid PkGrafico, object userState) {
            if ((this.GetDadosSaudeInfantilOperationCompleted == null)) {
                this.GetDadosSaudeInfantilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDadosSaudeInfantilOperationCompleted);
            }
            this.InvokeAsync("GetDadosSaudeInfantil", new object[] {
                        PkGrafico}, this.GetDadosSaudeInfantilOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the completion into GetDadosSaudeInfantilCompletedEventArgs for any subscriber.
        /// </summary>
        private void OnGetDadosSaudeInfantilOperationCompleted(object arg) {
            if ((this.GetDadosSaudeInfantilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDadosSaudeInfantilCompleted(this, new GetDadosSaudeInfantilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends both PkUtente and PkGrafico. Both are value-type Guids, so neither can be omitted
        /// from the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetDadosUtenteSaudeInfantil", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDadosUtenteSaudeInfantil(System.Guid PkUtente, System.Guid PkGrafico) {
            object[] results = this.Invoke("GetDadosUtenteSaudeInfantil", new object[] {
                        PkUtente,
                        PkGrafico});
            // Untyped DataSet result; a null first result stays null.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// This overload passes a null userState to the full overload.
        /// </summary>
        public void GetDadosUtenteSaudeInfantilAsync(System.Guid PkUtente, System.Guid PkGrafico) {
            this.GetDadosUtenteSaudeInfantilAsync(PkUtente, PkGrafico, null);
        }

        public void GetDadosUtenteSaudeInfantilAsync(System.Guid PkUtente, System.Guid PkGrafico, object userState) {
            // On first use, the callback field is bound to
            // OnGetDadosUtenteSaudeInfantilOperationCompleted and then reused for later calls.
            if ((this.GetDadosUtenteSaudeInfantilOperationCompleted == null)) {
                this.GetDadosUtenteSaudeInfantilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDadosUtenteSaudeInfantilOperationCompleted);
            }
            // PkUtente precedes PkGrafico in the array, as in the parameter list. The completion
            // arrives through the stored callback with userState echoed back.
            this.InvokeAsync("GetDadosUtenteSaudeInfantil", new object[] {
                        PkUtente,
                        PkGrafico}, this.GetDadosUtenteSaudeInfantilOperationCompleted, userState);
        }
    }
}
