namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System.Data;
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using GarvaTec.Network.Wse.Client;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(M1LongIdentifier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(M1IntIdentifier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaFormulario[]))]
    public partial class ProcessoClinicoServiceWse : ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// Each asynchronous operation has its own completion callback. The field stays null until
        /// that operation's first Async call creates it, and the same delegate is reused for every
        /// later call on this proxy instance.
        /// </summary>
        private System.Threading.SendOrPostCallback ObterPatologiaUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback MappingPatientHealthProblemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarPatologiasUtentesComplementarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarPatologiasUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarPatologiasUtentesOutrosProblemasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExistemRegistosAssociadosAoProblemaSaudeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarPatologiasProfissionaisUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDsPatologiasDeclaracaoObrigatoriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDadosPatologiaDeclaracaoObrigatoriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSPatologiasDeclaracaoObrigatoriaOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDSAlergiasUtentesOperationCompleted;

        private System.Threading.SendOrPostCallback NewObterDSAlergiasUtentesOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDSAlergiasUtentesByPkOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarAlergiasUtentesOperationCompleted;
        
        /// <remarks/>
        public void ObterPatologiaUtenteAsync(int idPatologia) {
            // This overload passes null as userState. Completions started through it carry nothing
            // to tell concurrent calls apart, so use the userState overload when several calls can
            // be outstanding at once.
            this.ObterPatologiaUtenteAsync(idPatologia, null);
        }
        
        /// <remarks/>
        public void ObterPatologiaUtenteAsync(int idPatologia, object userState) {
            // The callback is created only on first use. Every later call to this overload reuses
            // the same delegate, which always targets OnObterPatologiaUtenteOperationCompleted.
            if ((this.ObterPatologiaUtenteOperationCompleted == null)) {
                this.ObterPatologiaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPatologiaUtenteOperationCompleted);
            }
            // InvokeAsync returns without waiting for the response. The outcome arrives only
            // through the callback passed here, including any failure or cancellation. The
            // argument array must keep the same order as in the synchronous method with this name,
            // because that method's signature and attribute describe the request.
            this.InvokeAsync("ObterPatologiaUtente", new object[] {
                        idPatologia}, this.ObterPatologiaUtenteOperationCompleted, userState);
        }
        
        private void OnObterPatologiaUtenteOperationCompleted(object arg) {
            // If nothing has subscribed to ObterPatologiaUtenteCompleted, the result is discarded
            // here, and so are any Error and the Cancelled flag. The caller gets no sign that the
            // call finished or failed.
            if ((this.ObterPatologiaUtenteCompleted != null)) {
                // The protocol's InvokeAsync gives the callback an InvokeCompletedEventArgs, which
                // is why this cast is safe. Passing any other object would make it throw
                // InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as received. An error is
                // delivered as data rather than thrown, so handlers must check Error and Cancelled
                // before they use the result.
                this.ObterPatologiaUtenteCompleted(this, new ObterPatologiaUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/MappingPatientHealthProblem", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool MappingPatientHealthProblem(System.Guid PkPatientHealthProblem, System.Guid PkUser, System.Guid PkHealthProblem) {
            // Invoke finds the proxy method by this string, so "MappingPatientHealthProblem" must
            // stay identical to this method's name. The SoapDocumentMethodAttribute on that method
            // then supplies the SOAPAction URI and the request and response namespaces. If the
            // method is renamed but the string is not, this call breaks, and so do both Async
            // overloads, because they pass the same name.
            object[] results = this.Invoke("MappingPatientHealthProblem", new object[] {
                        PkPatientHealthProblem,
                        PkUser,
                        PkHealthProblem});
            // results[0] holds the single wrapped return value. Unboxing it to bool throws if the
            // response carried no value; it never silently reads as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void MappingPatientHealthProblemAsync(System.Guid PkPatientHealthProblem, System.Guid PkUser, System.Guid PkHealthProblem) {
            this.MappingPatientHealthProblemAsync(PkPatientHealthProblem, PkUser, PkHealthProblem, null);
        }
        
        /// <remarks/>
        public void MappingPatientHealthProblemAsync(System.Guid PkPatientHealthProblem, System.Guid PkUser, System.Guid PkHealthProblem, object userState) {
            if ((this.MappingPatientHealthProblemOperationCompleted == null)) {
                this.MappingPatientHealthProblemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMappingPatientHealthProblemOperationCompleted);
            }
            // These values and their order must stay in step with the Invoke call in
            // MappingPatientHealthProblem. Both calls serialize against that method's parameter
            // list.
            this.InvokeAsync("MappingPatientHealthProblem", new object[] {
                        PkPatientHealthProblem,
                        PkUser,
                        PkHealthProblem}, this.MappingPatientHealthProblemOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion for MappingPatientHealthProblem follows the same pattern. Without a
        /// subscriber to MappingPatientHealthProblemCompleted, the boolean result and any Error are
        /// dropped.
        /// </summary>
        private void OnMappingPatientHealthProblemOperationCompleted(object arg) {
            if ((this.MappingPatientHealthProblemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MappingPatientHealthProblemCompleted(this, new MappingPatientHealthProblemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarPatologiasUtentesComplementar", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActualizaPatologiasReturn ActualizarPatologiasUtentesComplementar(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Guid pkUtilizador, System.Guid pkPatologiaComplementar, System.Data.DataSet dslog) {
            // With Literal use and Wrapped style, each array entry becomes a child element of the
            // request wrapper. The element takes its name from the matching parameter of this
            // method, and entries are matched to parameters by position. Reordering the array, or
            // renaming a parameter such as pkPatologiaComplementar, changes the XML the service
            // receives even though the code still compiles.
            object[] results = this.Invoke("ActualizarPatologiasUtentesComplementar", new object[] {
                        alteracoes,
                        VerificarProtocolosAssociarUtente,
                        pkUtente,
                        pkPatologia,
                        sexoUtente,
                        pkUtilizador,
                        pkPatologiaComplementar,
                        dslog});
            // ActualizaPatologiasReturn is a reference type, so a null in results[0] passes
            // through this cast as null. Callers get null, not an exception.
            return ((ActualizaPatologiasReturn)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarPatologiasUtentesComplementarAsync(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Guid pkUtilizador, System.Guid pkPatologiaComplementar, System.Data.DataSet dslog) {
            // This overload forwards null as userState and leaves all eight arguments unchanged
            // and in order.
            this.ActualizarPatologiasUtentesComplementarAsync(alteracoes, VerificarProtocolosAssociarUtente, pkUtente, pkPatologia, sexoUtente, pkUtilizador, pkPatologiaComplementar, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarPatologiasUtentesComplementarAsync(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Guid pkUtilizador, System.Guid pkPatologiaComplementar, System.Data.DataSet dslog, object userState) {
            // The delegate is created on the first call of this overload and reused on every later
            // one.
            if ((this.ActualizarPatologiasUtentesComplementarOperationCompleted == null)) {
                this.ActualizarPatologiasUtentesComplementarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPatologiasUtentesComplementarOperationCompleted);
            }
            // The eight values must stay in the order of the synchronous
            // ActualizarPatologiasUtentesComplementar parameter list, because that method's
            // signature drives serialization.
            this.InvokeAsync("ActualizarPatologiasUtentesComplementar", new object[] {
                        alteracoes,
                        VerificarProtocolosAssociarUtente,
                        pkUtente,
                        pkPatologia,
                        sexoUtente,
                        pkUtilizador,
                        pkPatologiaComplementar,
                        dslog}, this.ActualizarPatologiasUtentesComplementarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to ActualizarPatologiasUtentesComplementarCompleted, the
        /// ActualizaPatologiasReturn and any Error are discarded here.
        /// </summary>
        private void OnActualizarPatologiasUtentesComplementarOperationCompleted(object arg) {
            if ((this.ActualizarPatologiasUtentesComplementarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarPatologiasUtentesComplementarCompleted(this, new ActualizarPatologiasUtentesComplementarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarPatologiasUtentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActualizaPatologiasReturn ActualizarPatologiasUtentes(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Data.DataSet dslog) {
            // The DataSet arguments alteracoes and dslog are written as an inline schema plus a
            // diffgram. Row states and original values therefore travel with them. If
            // AcceptChanges runs on alteracoes before this call, its rows arrive marked unchanged.
            object[] results = this.Invoke("ActualizarPatologiasUtentes", new object[] {
                        alteracoes,
                        VerificarProtocolosAssociarUtente,
                        pkUtente,
                        pkPatologia,
                        sexoUtente,
                        dslog});
            return ((ActualizaPatologiasReturn)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarPatologiasUtentesAsync(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Data.DataSet dslog) {
            this.ActualizarPatologiasUtentesAsync(alteracoes, VerificarProtocolosAssociarUtente, pkUtente, pkPatologia, sexoUtente, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarPatologiasUtentesAsync(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarPatologiasUtentesOperationCompleted == null)) {
                this.ActualizarPatologiasUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPatologiasUtentesOperationCompleted);
            }
            // The argument order matches ActualizarPatologiasUtentes. The DataSets are serialized
            // when the request is sent, so changing them after this call returns may affect what
            // is sent.
            this.InvokeAsync("ActualizarPatologiasUtentes", new object[] {
                        alteracoes,
                        VerificarProtocolosAssociarUtente,
                        pkUtente,
                        pkPatologia,
                        sexoUtente,
                        dslog}, this.ActualizarPatologiasUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handlers of ActualizarPatologiasUtentesCompleted receive Error and Cancelled as values.
        /// Nothing is thrown on this path.
        /// </summary>
        private void OnActualizarPatologiasUtentesOperationCompleted(object arg) {
            if ((this.ActualizarPatologiasUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarPatologiasUtentesCompleted(this, new ActualizarPatologiasUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarPatologiasUtentesOutrosProblemas", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActualizaPatologiasReturn ActualizarPatologiasUtentesOutrosProblemas(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Data.DataSet dslog) {
            // This call takes the same six arguments, in the same order, as
            // ActualizarPatologiasUtentes and ActualizarPatologiasProfissionaisUtentes. Only the
            // operation name decides which server routine runs, so a wrong string here still
            // serializes cleanly but reaches the wrong operation.
            object[] results = this.Invoke("ActualizarPatologiasUtentesOutrosProblemas", new object[] {
                        alteracoes,
                        VerificarProtocolosAssociarUtente,
                        pkUtente,
                        pkPatologia,
                        sexoUtente,
                        dslog});
            return ((ActualizaPatologiasReturn)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarPatologiasUtentesOutrosProblemasAsync(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Data.DataSet dslog) {
            this.ActualizarPatologiasUtentesOutrosProblemasAsync(alteracoes, VerificarProtocolosAssociarUtente, pkUtente, pkPatologia, sexoUtente, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarPatologiasUtentesOutrosProblemasAsync(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarPatologiasUtentesOutrosProblemasOperationCompleted == null)) {
                this.ActualizarPatologiasUtentesOutrosProblemasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPatologiasUtentesOutrosProblemasOperationCompleted);
            }
            // Same argument order as ActualizarPatologiasUtentesOutrosProblemas; only the
            // operation name differs from the sibling calls.
            this.InvokeAsync("ActualizarPatologiasUtentesOutrosProblemas", new object[] {
                        alteracoes,
                        VerificarProtocolosAssociarUtente,
                        pkUtente,
                        pkPatologia,
                        sexoUtente,
                        dslog}, this.ActualizarPatologiasUtentesOutrosProblemasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a handler, the ActualizaPatologiasReturn and any Error are lost.
        /// </summary>
        private void OnActualizarPatologiasUtentesOutrosProblemasOperationCompleted(object arg) {
            if ((this.ActualizarPatologiasUtentesOutrosProblemasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarPatologiasUtentesOutrosProblemasCompleted(this, new ActualizarPatologiasUtentesOutrosProblemasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ExistemRegistosAssociadosAoProblemaSaude", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExistemRegistosAssociadosAoProblemaSaude(System.Guid PkPatologiaUtente) {
            // PkPatologiaUtente keeps its capital P because it names the request element. A bool
            // reply is unboxed, so an empty response throws instead of reading as false.
            object[] results = this.Invoke("ExistemRegistosAssociadosAoProblemaSaude", new object[] {
                        PkPatologiaUtente});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ExistemRegistosAssociadosAoProblemaSaudeAsync(System.Guid PkPatologiaUtente) {
            this.ExistemRegistosAssociadosAoProblemaSaudeAsync(PkPatologiaUtente, null);
        }
        
        /// <remarks/>
        public void ExistemRegistosAssociadosAoProblemaSaudeAsync(System.Guid PkPatologiaUtente, object userState) {
            if ((this.ExistemRegistosAssociadosAoProblemaSaudeOperationCompleted == null)) {
                this.ExistemRegistosAssociadosAoProblemaSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExistemRegistosAssociadosAoProblemaSaudeOperationCompleted);
            }
            this.InvokeAsync("ExistemRegistosAssociadosAoProblemaSaude", new object[] {
                        PkPatologiaUtente}, this.ExistemRegistosAssociadosAoProblemaSaudeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a handler, the boolean answer and any Error from
        /// ExistemRegistosAssociadosAoProblemaSaude are lost.
        /// </summary>
        private void OnExistemRegistosAssociadosAoProblemaSaudeOperationCompleted(object arg) {
            if ((this.ExistemRegistosAssociadosAoProblemaSaudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExistemRegistosAssociadosAoProblemaSaudeCompleted(this, new ExistemRegistosAssociadosAoProblemaSaudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarPatologiasProfissionaisUtente" +
            "s", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActualizaPatologiasReturn ActualizarPatologiasProfissionaisUtentes(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Data.DataSet dslog) {
            // The SOAPAction URI in the attribute is split across two literals only to keep the
            // line short. The compiler joins them into one constant, and that joined value is what
            // must match the service.
            object[] results = this.Invoke("ActualizarPatologiasProfissionaisUtentes", new object[] {
                        alteracoes,
                        VerificarProtocolosAssociarUtente,
                        pkUtente,
                        pkPatologia,
                        sexoUtente,
                        dslog});
            return ((ActualizaPatologiasReturn)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarPatologiasProfissionaisUtentesAsync(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Data.DataSet dslog) {
            this.ActualizarPatologiasProfissionaisUtentesAsync(alteracoes, VerificarProtocolosAssociarUtente, pkUtente, pkPatologia, sexoUtente, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarPatologiasProfissionaisUtentesAsync(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarPatologiasProfissionaisUtentesOperationCompleted == null)) {
                this.ActualizarPatologiasProfissionaisUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPatologiasProfissionaisUtentesOperationCompleted);
            }
            // The joined action name in the attribute of ActualizarPatologiasProfissionaisUtentes
            // is what this string must match.
            this.InvokeAsync("ActualizarPatologiasProfissionaisUtentes", new object[] {
                        alteracoes,
                        VerificarProtocolosAssociarUtente,
                        pkUtente,
                        pkPatologia,
                        sexoUtente,
                        dslog}, this.ActualizarPatologiasProfissionaisUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a handler, the ActualizaPatologiasReturn for this operation is lost along with
        /// any Error.
        /// </summary>
        private void OnActualizarPatologiasProfissionaisUtentesOperationCompleted(object arg) {
            if ((this.ActualizarPatologiasProfissionaisUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarPatologiasProfissionaisUtentesCompleted(this, new ActualizarPatologiasProfissionaisUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDsPatologiasDeclaracaoObrigatoria" +
            "", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPatologiasObrigatorias ObterDsPatologiasDeclaracaoObrigatoria() {
            // A parameterless operation still passes an empty array, never null, as its argument
            // list. The request wrapper is then sent with no child elements.
            object[] results = this.Invoke("ObterDsPatologiasDeclaracaoObrigatoria", new object[0]);
            return ((DSPatologiasObrigatorias)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDsPatologiasDeclaracaoObrigatoriaAsync() {
            this.ObterDsPatologiasDeclaracaoObrigatoriaAsync(null);
        }
        
        /// <remarks/>
        public void ObterDsPatologiasDeclaracaoObrigatoriaAsync(object userState) {
            if ((this.ObterDsPatologiasDeclaracaoObrigatoriaOperationCompleted == null)) {
                this.ObterDsPatologiasDeclaracaoObrigatoriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDsPatologiasDeclaracaoObrigatoriaOperationCompleted);
            }
            // As in the synchronous call, the empty array stands for "no arguments". The name
            // string must still match ObterDsPatologiasDeclaracaoObrigatoria exactly.
            this.InvokeAsync("ObterDsPatologiasDeclaracaoObrigatoria", new object[0], this.ObterDsPatologiasDeclaracaoObrigatoriaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a handler, the DSPatologiasObrigatorias reply and any Error are lost.
        /// </summary>
        private void OnObterDsPatologiasDeclaracaoObrigatoriaOperationCompleted(object arg) {
            if ((this.ObterDsPatologiasDeclaracaoObrigatoriaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDsPatologiasDeclaracaoObrigatoriaCompleted(this, new ObterDsPatologiasDeclaracaoObrigatoriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDadosPatologiaDeclaracaoObrigator" +
            "ia", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPatologiasObrigatorias ObterDadosPatologiaDeclaracaoObrigatoria(System.Guid pkPatologia) {
            // pkPatologia is the only request element. Its element name comes from the parameter
            // name, so renaming the parameter changes what the service receives.
            object[] results = this.Invoke("ObterDadosPatologiaDeclaracaoObrigatoria", new object[] {
                        pkPatologia});
            return ((DSPatologiasObrigatorias)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDadosPatologiaDeclaracaoObrigatoriaAsync(System.Guid pkPatologia) {
            this.ObterDadosPatologiaDeclaracaoObrigatoriaAsync(pkPatologia, null);
        }
        
        /// <remarks/>
        public void ObterDadosPatologiaDeclaracaoObrigatoriaAsync(System.Guid pkPatologia, object userState) {
            if ((this.ObterDadosPatologiaDeclaracaoObrigatoriaOperationCompleted == null)) {
                this.ObterDadosPatologiaDeclaracaoObrigatoriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDadosPatologiaDeclaracaoObrigatoriaOperationCompleted);
            }
            // A single Guid argument, sent under the same element name as in the synchronous call.
            this.InvokeAsync("ObterDadosPatologiaDeclaracaoObrigatoria", new object[] {
                        pkPatologia}, this.ObterDadosPatologiaDeclaracaoObrigatoriaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a handler, the reply for this pkPatologia and any Error are lost.
        /// </summary>
        private void OnObterDadosPatologiaDeclaracaoObrigatoriaOperationCompleted(object arg) {
            if ((this.ObterDadosPatologiaDeclaracaoObrigatoriaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDadosPatologiaDeclaracaoObrigatoriaCompleted(this, new ObterDadosPatologiaDeclaracaoObrigatoriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSPatologiasDeclaracaoObrigat" +
            "oria", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSPatologiasDeclaracaoObrigatoria(DSPatologiasObrigatorias ds) {
            // The whole DSPatologiasObrigatorias is sent as schema plus diffgram. The boolean
            // reply is unboxed from results[0] and throws if absent.
            object[] results = this.Invoke("ActualizarDSPatologiasDeclaracaoObrigatoria", new object[] {
                        ds});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSPatologiasDeclaracaoObrigatoriaAsync(DSPatologiasObrigatorias ds) {
            this.ActualizarDSPatologiasDeclaracaoObrigatoriaAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarDSPatologiasDeclaracaoObrigatoriaAsync(DSPatologiasObrigatorias ds, object userState) {
            if ((this.ActualizarDSPatologiasDeclaracaoObrigatoriaOperationCompleted == null)) {
                this.ActualizarDSPatologiasDeclaracaoObrigatoriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPatologiasDeclaracaoObrigatoriaOperationCompleted);
            }
            // ds is written when the request is sent, with the same serialization as the
            // synchronous call.
            this.InvokeAsync("ActualizarDSPatologiasDeclaracaoObrigatoria", new object[] {
                        ds}, this.ActualizarDSPatologiasDeclaracaoObrigatoriaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a handler, the boolean result of the update and any Error are lost.
        /// </summary>
        private void OnActualizarDSPatologiasDeclaracaoObrigatoriaOperationCompleted(object arg) {
            if ((this.ActualizarDSPatologiasDeclaracaoObrigatoriaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSPatologiasDeclaracaoObrigatoriaCompleted(this, new ActualizarDSPatologiasDeclaracaoObrigatoriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSAlergiasUtentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAlergias ObterDSAlergiasUtentes(System.Guid utente, string utilizador) {
            // utente comes before utilizador here and in the Async overload. Swapping them would
            // not compile because the types differ, but the same positional rule applies to every
            // call in this class.
            object[] results = this.Invoke("ObterDSAlergiasUtentes", new object[] {
                        utente,
                        utilizador});
            return ((DSAlergias)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSAlergiasUtentesAsync(System.Guid utente, string utilizador) {
            this.ObterDSAlergiasUtentesAsync(utente, utilizador, null);
        }
        
        /// <remarks/>
        public void ObterDSAlergiasUtentesAsync(System.Guid utente, string utilizador, object userState) {
            if ((this.ObterDSAlergiasUtentesOperationCompleted == null)) {
                this.ObterDSAlergiasUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAlergiasUtentesOperationCompleted);
            }
            // utente and utilizador are forwarded in the same order as in ObterDSAlergiasUtentes.
            this.InvokeAsync("ObterDSAlergiasUtentes", new object[] {
                        utente,
                        utilizador}, this.ObterDSAlergiasUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to ObterDSAlergiasUtentesCompleted, the returned DSAlergias and any
        /// Error are dropped.
        /// </summary>
        private void OnObterDSAlergiasUtentesOperationCompleted(object arg) {
            if ((this.ObterDSAlergiasUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAlergiasUtentesCompleted(this, new ObterDSAlergiasUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/NewObterDSAlergiasUtentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAlergias NewObterDSAlergiasUtentes(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            // NewObterDSAlergiasUtentes is a separate operation from ObterDSAlergiasUtentes. It
            // adds btgAccessDetail as a third element, and the name string alone picks which one
            // runs.
            object[] results = this.Invoke("NewObterDSAlergiasUtentes", new object[] {
                        utente,
                        utilizador,
                        btgAccessDetail});
            return ((DSAlergias)(results[0]));
        }
        
        /// <remarks/>
        public void NewObterDSAlergiasUtentesAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            this.NewObterDSAlergiasUtentesAsync(utente, utilizador, btgAccessDetail, null);
        }
        
        /// <remarks/>
        public void NewObterDSAlergiasUtentesAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            if ((this.NewObterDSAlergiasUtentesOperationCompleted == null)) {
                this.NewObterDSAlergiasUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNewObterDSAlergiasUtentesOperationCompleted);
            }
            // btgAccessDetail is the third element, matching NewObterDSAlergiasUtentes.
            this.InvokeAsync("NewObterDSAlergiasUtentes", new object[] {
                        utente,
                        utilizador,
                        btgAccessDetail}, this.NewObterDSAlergiasUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The same rule applies to NewObterDSAlergiasUtentesCompleted: no handler means no notice
        /// of the result.
        /// </summary>
        private void OnNewObterDSAlergiasUtentesOperationCompleted(object arg) {
            if ((this.NewObterDSAlergiasUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NewObterDSAlergiasUtentesCompleted(this, new NewObterDSAlergiasUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSAlergiasUtentesByPk", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAlergias ObterDSAlergiasUtentesByPk(System.Guid utente, string utilizador, System.Guid pk) {
            // utente is the first Guid and pk is the third. Both have the same type, so swapping
            // them compiles and sends the keys in the wrong elements.
            object[] results = this.Invoke("ObterDSAlergiasUtentesByPk", new object[] {
                        utente,
                        utilizador,
                        pk});
            return ((DSAlergias)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSAlergiasUtentesByPkAsync(System.Guid utente, string utilizador, System.Guid pk) {
            this.ObterDSAlergiasUtentesByPkAsync(utente, utilizador, pk, null);
        }
        
        /// <remarks/>
        public void ObterDSAlergiasUtentesByPkAsync(System.Guid utente, string utilizador, System.Guid pk, object userState) {
            if ((this.ObterDSAlergiasUtentesByPkOperationCompleted == null)) {
                this.ObterDSAlergiasUtentesByPkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAlergiasUtentesByPkOperationCompleted);
            }
            // The argument order matches ObterDSAlergiasUtentesByPk, with pk last.
            this.InvokeAsync("ObterDSAlergiasUtentesByPk", new object[] {
                        utente,
                        utilizador,
                        pk}, this.ObterDSAlergiasUtentesByPkOperationCompleted, userState);
        }
        
        /// <summary>
        /// The same rule applies to ObterDSAlergiasUtentesByPkCompleted: no handler means no notice
        /// of the result.
        /// </summary>
        private void OnObterDSAlergiasUtentesByPkOperationCompleted(object arg) {
            if ((this.ObterDSAlergiasUtentesByPkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAlergiasUtentesByPkCompleted(this, new ObterDSAlergiasUtentesByPkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarAlergiasUtentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarAlergiasUtentes(DSAlergias alteracoes, System.Guid PkUtente, System.Data.DataSet dslog) {
            // alteracoes is serialized with its diffgram, so its added, modified and deleted rows
            // reach the service as such. PkUtente and dslog follow in that order.
            object[] results = this.Invoke("ActualizarAlergiasUtentes", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog});
            // The int result is unboxed from results[0], so a missing value throws rather than
            // reading as 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarAlergiasUtentesAsync(DSAlergias alteracoes, System.Guid PkUtente, System.Data.DataSet dslog) {
            // This overload passes null as userState, so callbacks from concurrent calls through
            // it cannot be told apart.
            this.ActualizarAlergiasUtentesAsync(alteracoes, PkUtente, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarAlergiasUtentesAsync(DSAlergias alteracoes, System.Guid PkUtente, System.Data.DataSet dslog, object userState) {
            // The callback is created on first use and reused for every later
            // ActualizarAlergiasUtentes asynchronous call.
            if ((this.ActualizarAlergiasUtentesOperationCompleted == null)) {
                this.ActualizarAlergiasUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarAlergiasUtentesOperationCompleted);
            }
            // The three values must match the order used in ActualizarAlergiasUtentes. This call
            // passes ActualizarAlergiasUtentesOperationCompleted, so completion goes through
            // OnActualizarAlergiasUtentesOperationCompleted.
            this.InvokeAsync("ActualizarAlergiasUtentes", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog}, this.ActualizarAlergiasUtentesOperationCompleted, userState);
        }
    }
}
