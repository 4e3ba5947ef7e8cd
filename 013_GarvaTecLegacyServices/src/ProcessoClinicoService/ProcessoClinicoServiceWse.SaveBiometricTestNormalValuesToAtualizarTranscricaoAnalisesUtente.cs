/*
 * Client-side SOAP proxy methods for a clinical-process web service, covering biometric normal and
 * lookup values, analysis results, specialty form data and request history. Each remote operation
 * has the same four parts: a blocking method that passes its arguments to Invoke in declared order
 * and casts the first result slot, an Async overload that forwards a null userState, an Async
 * overload that creates and caches a SendOrPostCallback on first use and then calls InvokeAsync,
 * and a private completion handler that turns the framework's InvokeCompletedEventArgs into the
 * operation's own event args and raises its Completed event. The cached callback fields and the
 * Completed events are the only state these methods share. Handlers must be attached to a
 * Completed event before the call finishes, because a result that arrives with no subscribers is
 * dropped.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// Completion callback for the asynchronous GetBiometricTestNormalValues call, reached
        /// through the cached SendOrPostCallback that InvokeAsync was given.
        /// </summary>
        private void OnGetBiometricTestNormalValuesOperationCompleted(object arg) {
            // With no subscribers the results are discarded; the null test also guards against
            // calling a null delegate.
            if ((this.GetBiometricTestNormalValuesCompleted != null)) {
                // InvokeAsync always passes InvokeCompletedEventArgs through the object parameter,
                // so this cast matches what the framework supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args
                // unchanged; a failed call still raises the event, with the exception in Error
                // rather than thrown here.
                this.GetBiometricTestNormalValuesCompleted(this, new GetBiometricTestNormalValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first argument is the SOAPAction header value. Literal use with the Wrapped style
        /// puts the request inside one element named after the operation in the request namespace,
        /// with one child element per parameter, so renaming a C# parameter changes the XML the
        /// server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/SaveBiometricTestNormalValues", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometricTestNormalValues SaveBiometricTestNormalValues(DSBiometricTestNormalValues dsChanges) {
            // Invoke finds this method's serialization metadata by the name string, so the string
            // must match the method name exactly. The call blocks until the response arrives and
            // throws on a SOAP fault or transport failure.
            object[] results = this.Invoke("SaveBiometricTestNormalValues", new object[] {
                        dsChanges});
            // Slot zero of the deserialized response holds the operation's return value; any ref
            // values would follow it.
            return ((DSBiometricTestNormalValues)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState, so overlapping calls from this overload cannot be told apart
        /// by UserState in the completed event.
        /// </summary>
        public void SaveBiometricTestNormalValuesAsync(DSBiometricTestNormalValues dsChanges) {
            this.SaveBiometricTestNormalValuesAsync(dsChanges, null);
        }
        
        /// <summary>
        /// userState travels unchanged to the completed event args, letting a caller match each
        /// completion to the request that started it.
        /// </summary>
        public void SaveBiometricTestNormalValuesAsync(DSBiometricTestNormalValues dsChanges, object userState) {
            // The delegate is built once per proxy instance and reused by every later asynchronous
            // call to this operation, so repeated calls allocate no new callback.
            if ((this.SaveBiometricTestNormalValuesOperationCompleted == null)) {
                this.SaveBiometricTestNormalValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveBiometricTestNormalValuesOperationCompleted);
            }
            // InvokeAsync returns at once; the delegate runs later through the AsyncOperation the
            // framework creates for this call, normally on the synchronization context that was
            // current when the call began.
            this.InvokeAsync("SaveBiometricTestNormalValues", new object[] {
                        dsChanges}, this.SaveBiometricTestNormalValuesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SaveBiometricTestNormalValuesCompleted with the saved dataset from the response.
        /// </summary>
        private void OnSaveBiometricTestNormalValuesOperationCompleted(object arg) {
            if ((this.SaveBiometricTestNormalValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is handed over whole; slot zero holds the dataset returned by
                // the server.
                this.SaveBiometricTestNormalValuesCompleted(this, new SaveBiometricTestNormalValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes no parameters, so its wrapped request element is empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetBiometricTestLookupValues", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometricTestLookupValue GetBiometricTestLookupValues() {
            // An empty argument array matches the parameterless signature.
            object[] results = this.Invoke("GetBiometricTestLookupValues", new object[0]);
            // The returned lookup dataset is whatever the server serialized; the proxy adds no
            // caching, so each call makes a new request.
            return ((DSBiometricTestLookupValue)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with no userState; completion arrives through
        /// GetBiometricTestLookupValuesCompleted.
        /// </summary>
        public void GetBiometricTestLookupValuesAsync() {
            this.GetBiometricTestLookupValuesAsync(null);
        }
        
        /// <summary>
        /// Same lazy callback setup as the other Async overloads, keyed to this operation's own
        /// field.
        /// </summary>
        public void GetBiometricTestLookupValuesAsync(object userState) {
            if ((this.GetBiometricTestLookupValuesOperationCompleted == null)) {
                this.GetBiometricTestLookupValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBiometricTestLookupValuesOperationCompleted);
            }
            // The operation name string here must match the blocking method's name, because
            // InvokeAsync reuses that method's SOAP metadata.
            this.InvokeAsync("GetBiometricTestLookupValues", new object[0], this.GetBiometricTestLookupValuesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the framework's completion args into
        /// GetBiometricTestLookupValuesCompletedEventArgs and raises the event if anyone listens.
        /// </summary>
        private void OnGetBiometricTestLookupValuesOperationCompleted(object arg) {
            if ((this.GetBiometricTestLookupValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBiometricTestLookupValuesCompleted(this, new GetBiometricTestLookupValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// PkPessoa is sent as a child element named PkPessoa inside the GetAnalisesParaResultados
        /// wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetAnalisesParaResultados", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAnalisesParaResultados(System.Guid PkPessoa) {
            // A Guid is serialized as its string form in the request element.
            object[] results = this.Invoke("GetAnalisesParaResultados", new object[] {
                        PkPessoa});
            // The response carries an untyped DataSet; the server decides its tables and columns,
            // so callers must check the table and column names they use.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState to the full overload.
        /// </summary>
        public void GetAnalisesParaResultadosAsync(System.Guid PkPessoa) {
            this.GetAnalisesParaResultadosAsync(PkPessoa, null);
        }
        
        /// <summary>
        /// The callback field is shared by all asynchronous calls to this operation on this
        /// instance.
        /// </summary>
        public void GetAnalisesParaResultadosAsync(System.Guid PkPessoa, object userState) {
            if ((this.GetAnalisesParaResultadosOperationCompleted == null)) {
                this.GetAnalisesParaResultadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAnalisesParaResultadosOperationCompleted);
            }
            this.InvokeAsync("GetAnalisesParaResultados", new object[] {
                        PkPessoa}, this.GetAnalisesParaResultadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAnalisesParaResultadosCompleted; the DataSet sits in slot zero of the Results
        /// array passed to the event args.
        /// </summary>
        private void OnGetAnalisesParaResultadosOperationCompleted(object arg) {
            if ((this.GetAnalisesParaResultadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAnalisesParaResultadosCompleted(this, new GetAnalisesParaResultadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends two parameters, PkModelo and PkPessoa, as separate child elements in declared
        /// order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetAnalisesByModelo", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAnalisesByModelo(int PkModelo, System.Guid PkPessoa) {
            // The array order must match the parameter order, since Invoke maps array slots to the
            // declared parameters by position.
            object[] results = this.Invoke("GetAnalisesByModelo", new object[] {
                        PkModelo,
                        PkPessoa});
            // Same untyped DataSet return as GetAnalisesParaResultados; its shape is not checked
            // here.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// No-state overload; completion is reported through GetAnalisesByModeloCompleted.
        /// </summary>
        public void GetAnalisesByModeloAsync(int PkModelo, System.Guid PkPessoa) {
            this.GetAnalisesByModeloAsync(PkModelo, PkPessoa, null);
        }
        
        /// <summary>
        /// Arguments are boxed into the same positional array as the blocking call before
        /// InvokeAsync queues the request.
        /// </summary>
        public void GetAnalisesByModeloAsync(int PkModelo, System.Guid PkPessoa, object userState) {
            if ((this.GetAnalisesByModeloOperationCompleted == null)) {
                this.GetAnalisesByModeloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAnalisesByModeloOperationCompleted);
            }
            this.InvokeAsync("GetAnalisesByModelo", new object[] {
                        PkModelo,
                        PkPessoa}, this.GetAnalisesByModeloOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips all work when no handler is attached to GetAnalisesByModeloCompleted.
        /// </summary>
        private void OnGetAnalisesByModeloOperationCompleted(object arg) {
            if ((this.GetAnalisesByModeloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAnalisesByModeloCompleted(this, new GetAnalisesByModeloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The XmlElement attribute with IsNullable=true makes a null PkAcidenteTrabalho go out as
        /// an element marked xsi:nil rather than being left out, so the server always sees the
        /// element. The method returns the server's bool outcome.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/RegistaResultadosAnalises", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RegistaResultadosAnalises(System.Guid PkPessoa, System.Guid PkUtente, System.Guid PkContacto, System.DateTime Data, string Observacoes, AnaliseParaResultados[] Analises, string utilizadorIns, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkAcidenteTrabalho) {
            // Eight arguments in declared order; swapping two Guid arguments would still serialize
            // but would send each value under the wrong element name.
            object[] results = this.Invoke("RegistaResultadosAnalises", new object[] {
                        PkPessoa,
                        PkUtente,
                        PkContacto,
                        Data,
                        Observacoes,
                        Analises,
                        utilizadorIns,
                        PkAcidenteTrabalho});
            // The bool from slot zero is unboxed directly; a fault never reaches this line because
            // Invoke throws first.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards every argument plus a null userState to the full asynchronous overload.
        /// </summary>
        public void RegistaResultadosAnalisesAsync(System.Guid PkPessoa, System.Guid PkUtente, System.Guid PkContacto, System.DateTime Data, string Observacoes, AnaliseParaResultados[] Analises, string utilizadorIns, System.Nullable<System.Guid> PkAcidenteTrabalho) {
            this.RegistaResultadosAnalisesAsync(PkPessoa, PkUtente, PkContacto, Data, Observacoes, Analises, utilizadorIns, PkAcidenteTrabalho, null);
        }
        
        /// <summary>
        /// This overload has no XmlElement attribute of its own; InvokeAsync looks up the blocking
        /// method's metadata by name, so the nil handling for PkAcidenteTrabalho applies to
        /// asynchronous calls too.
        /// </summary>
        public void RegistaResultadosAnalisesAsync(System.Guid PkPessoa, System.Guid PkUtente, System.Guid PkContacto, System.DateTime Data, string Observacoes, AnaliseParaResultados[] Analises, string utilizadorIns, System.Nullable<System.Guid> PkAcidenteTrabalho, object userState) {
            if ((this.RegistaResultadosAnalisesOperationCompleted == null)) {
                this.RegistaResultadosAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistaResultadosAnalisesOperationCompleted);
            }
            // Argument order repeats the blocking call's order exactly, for the same positional
            // mapping reason.
            this.InvokeAsync("RegistaResultadosAnalises", new object[] {
                        PkPessoa,
                        PkUtente,
                        PkContacto,
                        Data,
                        Observacoes,
                        Analises,
                        utilizadorIns,
                        PkAcidenteTrabalho}, this.RegistaResultadosAnalisesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RegistaResultadosAnalisesCompleted with the bool result in the Results array.
        /// </summary>
        private void OnRegistaResultadosAnalisesOperationCompleted(object arg) {
            if ((this.RegistaResultadosAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistaResultadosAnalisesCompleted(this, new RegistaResultadosAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A one-way-looking operation with no return value, but it is still a request and response
        /// call: Invoke waits for the reply and throws on a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/AtualizaAnalisesDinamicasParaFichaUt" +
            "ente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AtualizaAnalisesDinamicasParaFichaUtente(System.Data.DataSet ds, System.Guid PkUtente, string[] sAnalisesColunas, string[] sBiometriasColunas, string sqlUserName, bool bOperacao, int iFichaEspecialidade, System.Guid PkEncouterToResult) {
            // The returned array is ignored because the operation declares no return value or ref
            // parameters.
            this.Invoke("AtualizaAnalisesDinamicasParaFichaUtente", new object[] {
                        ds,
                        PkUtente,
                        sAnalisesColunas,
                        sBiometriasColunas,
                        sqlUserName,
                        bOperacao,
                        iFichaEspecialidade,
                        PkEncouterToResult});
        }
        
        /// <summary>
        /// No-state overload that forwards all eight arguments unchanged.
        /// </summary>
        public void AtualizaAnalisesDinamicasParaFichaUtenteAsync(System.Data.DataSet ds, System.Guid PkUtente, string[] sAnalisesColunas, string[] sBiometriasColunas, string sqlUserName, bool bOperacao, int iFichaEspecialidade, System.Guid PkEncouterToResult) {
            this.AtualizaAnalisesDinamicasParaFichaUtenteAsync(ds, PkUtente, sAnalisesColunas, sBiometriasColunas, sqlUserName, bOperacao, iFichaEspecialidade, PkEncouterToResult, null);
        }
        
        /// <summary>
        /// The full overload queues the same eight arguments; the DataSet reference is serialized
        /// when the request is built, so the caller should not change it until the call completes.
        /// </summary>
        public void AtualizaAnalisesDinamicasParaFichaUtenteAsync(System.Data.DataSet ds, System.Guid PkUtente, string[] sAnalisesColunas, string[] sBiometriasColunas, string sqlUserName, bool bOperacao, int iFichaEspecialidade, System.Guid PkEncouterToResult, object userState) {
            if ((this.AtualizaAnalisesDinamicasParaFichaUtenteOperationCompleted == null)) {
                this.AtualizaAnalisesDinamicasParaFichaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizaAnalisesDinamicasParaFichaUtenteOperationCompleted);
            }
            this.InvokeAsync("AtualizaAnalisesDinamicasParaFichaUtente", new object[] {
                        ds,
                        PkUtente,
                        sAnalisesColunas,
                        sBiometriasColunas,
                        sqlUserName,
                        bOperacao,
                        iFichaEspecialidade,
                        PkEncouterToResult}, this.AtualizaAnalisesDinamicasParaFichaUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for a void operation, so there is no typed result to pass on.
        /// </summary>
        private void OnAtualizaAnalisesDinamicasParaFichaUtenteOperationCompleted(object arg) {
            if ((this.AtualizaAnalisesDinamicasParaFichaUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs and leaves invokeArgs.Results unused,
                // since the response carries no values; callers should check Error to learn
                // whether the update failed.
                this.AtualizaAnalisesDinamicasParaFichaUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation taking a Guid and two int keys as three wrapped child elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DesassociarRequisicaoFichaEspecialida" +
            "de", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DesassociarRequisicaoFichaEspecialidade(System.Guid PkGroupIdentifier, int FichaEspecialidade, int M1SysClKeyUtente) {
            // Discards the result array; success is only signalled by the absence of an exception.
            this.Invoke("DesassociarRequisicaoFichaEspecialidade", new object[] {
                        PkGroupIdentifier,
                        FichaEspecialidade,
                        M1SysClKeyUtente});
        }
        
        /// <summary>
        /// Passes a null userState on to the four-argument overload.
        /// </summary>
        public void DesassociarRequisicaoFichaEspecialidadeAsync(System.Guid PkGroupIdentifier, int FichaEspecialidade, int M1SysClKeyUtente) {
            this.DesassociarRequisicaoFichaEspecialidadeAsync(PkGroupIdentifier, FichaEspecialidade, M1SysClKeyUtente, null);
        }
        
        /// <summary>
        /// Lazily creates this operation's callback before the first asynchronous request.
        /// </summary>
        public void DesassociarRequisicaoFichaEspecialidadeAsync(System.Guid PkGroupIdentifier, int FichaEspecialidade, int M1SysClKeyUtente, object userState) {
            if ((this.DesassociarRequisicaoFichaEspecialidadeOperationCompleted == null)) {
                this.DesassociarRequisicaoFichaEspecialidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDesassociarRequisicaoFichaEspecialidadeOperationCompleted);
            }
            this.InvokeAsync("DesassociarRequisicaoFichaEspecialidade", new object[] {
                        PkGroupIdentifier,
                        FichaEspecialidade,
                        M1SysClKeyUtente}, this.DesassociarRequisicaoFichaEspecialidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DesassociarRequisicaoFichaEspecialidadeCompleted only when a handler is attached.
        /// </summary>
        private void OnDesassociarRequisicaoFichaEspecialidadeOperationCompleted(object arg) {
            if ((this.DesassociarRequisicaoFichaEspecialidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the other void operations, only Error, Cancelled and UserState are
                // reported.
                this.DesassociarRequisicaoFichaEspecialidadeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PkRequisicao is declared as object[], so each element is written with its runtime type
        /// recorded in the XML; an element whose runtime type the serializer does not support makes
        /// the call fail before anything is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObtemAssociacaoRequisicaoFichasEspec" +
            "ialidade", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FichaEspecialidadeRequisicao ObtemAssociacaoRequisicaoFichasEspecialidade(System.Guid PkUtente, object[] PkRequisicao, System.DateTime Data) {
            // Sends the utente key, the request key array and the date in declared order.
            object[] results = this.Invoke("ObtemAssociacaoRequisicaoFichasEspecialidade", new object[] {
                        PkUtente,
                        PkRequisicao,
                        Data});
            // Slot zero is deserialized as a FichaEspecialidadeRequisicao object.
            return ((FichaEspecialidadeRequisicao)(results[0]));
        }
        
        /// <summary>
        /// No-state overload for the association lookup.
        /// </summary>
        public void ObtemAssociacaoRequisicaoFichasEspecialidadeAsync(System.Guid PkUtente, object[] PkRequisicao, System.DateTime Data) {
            this.ObtemAssociacaoRequisicaoFichasEspecialidadeAsync(PkUtente, PkRequisicao, Data, null);
        }
        
        /// <summary>
        /// Same lazy callback creation as the other operations, then InvokeAsync with the three
        /// arguments.
        /// </summary>
        public void ObtemAssociacaoRequisicaoFichasEspecialidadeAsync(System.Guid PkUtente, object[] PkRequisicao, System.DateTime Data, object userState) {
            if ((this.ObtemAssociacaoRequisicaoFichasEspecialidadeOperationCompleted == null)) {
                this.ObtemAssociacaoRequisicaoFichasEspecialidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemAssociacaoRequisicaoFichasEspecialidadeOperationCompleted);
            }
            this.InvokeAsync("ObtemAssociacaoRequisicaoFichasEspecialidade", new object[] {
                        PkUtente,
                        PkRequisicao,
                        Data}, this.ObtemAssociacaoRequisicaoFichasEspecialidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the Results array into
        /// ObtemAssociacaoRequisicaoFichasEspecialidadeCompletedEventArgs.
        /// </summary>
        private void OnObtemAssociacaoRequisicaoFichasEspecialidadeOperationCompleted(object arg) {
            if ((this.ObtemAssociacaoRequisicaoFichasEspecialidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemAssociacaoRequisicaoFichasEspecialidadeCompleted(this, new ObtemAssociacaoRequisicaoFichasEspecialidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six parameters, including a BreakTheGlassAccessDetail object that is serialized as a
        /// nested element under btgDetail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObtemAnalisesBiometriasParaFichaUtent" +
            "e", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAnalisesBiometriasDinamicas ObtemAnalisesBiometriasParaFichaUtente(System.Guid PkUtente, int SqlUserName, System.Guid PkUtilizador, int iFichaEspecialidade, bool TodosRegistos, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObtemAnalisesBiometriasParaFichaUtente", new object[] {
                        PkUtente,
                        SqlUserName,
                        PkUtilizador,
                        iFichaEspecialidade,
                        TodosRegistos,
                        btgDetail});
            // The response is cast to the DSAnalisesBiometriasDinamicas dataset type.
            return ((DSAnalisesBiometriasDinamicas)(results[0]));
        }
        
        /// <summary>
        /// Forwards all six arguments with a null userState.
        /// </summary>
        public void ObtemAnalisesBiometriasParaFichaUtenteAsync(System.Guid PkUtente, int SqlUserName, System.Guid PkUtilizador, int iFichaEspecialidade, bool TodosRegistos, BreakTheGlassAccessDetail btgDetail) {
            this.ObtemAnalisesBiometriasParaFichaUtenteAsync(PkUtente, SqlUserName, PkUtilizador, iFichaEspecialidade, TodosRegistos, btgDetail, null);
        }
        
        /// <summary>
        /// The callback field is created once and shared by all asynchronous calls to
        /// ObtemAnalisesBiometriasParaFichaUtente on this instance.
        /// </summary>
        public void ObtemAnalisesBiometriasParaFichaUtenteAsync(System.Guid PkUtente, int SqlUserName, System.Guid PkUtilizador, int iFichaEspecialidade, bool TodosRegistos, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObtemAnalisesBiometriasParaFichaUtenteOperationCompleted == null)) {
                this.ObtemAnalisesBiometriasParaFichaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemAnalisesBiometriasParaFichaUtenteOperationCompleted);
            }
            this.InvokeAsync("ObtemAnalisesBiometriasParaFichaUtente", new object[] {
                        PkUtente,
                        SqlUserName,
                        PkUtilizador,
                        iFichaEspecialidade,
                        TodosRegistos,
                        btgDetail}, this.ObtemAnalisesBiometriasParaFichaUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObtemAnalisesBiometriasParaFichaUtenteCompleted with the typed dataset carried in
        /// Results.
        /// </summary>
        private void OnObtemAnalisesBiometriasParaFichaUtenteOperationCompleted(object arg) {
            if ((this.ObtemAnalisesBiometriasParaFichaUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemAnalisesBiometriasParaFichaUtenteCompleted(this, new ObtemAnalisesBiometriasParaFichaUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObtemBiometriasParaFichaUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ObtemBiometriasParaFichaUtente(System.Guid PkUtente, int SqlUserName, System.Guid PkUtilizador, int iFichaEspecialidade, int filtro, BreakTheGlassAccessDetail btgDetail) {
            // filtro is sent as an int; the proxy does not check its range, so the server decides
            // what each value means.
            object[] results = this.Invoke("ObtemBiometriasParaFichaUtente", new object[] {
                        PkUtente,
                        SqlUserName,
                        PkUtilizador,
                        iFichaEspecialidade,
                        filtro,
                        btgDetail});
            // Slot zero is cast to DataTable, so the response must deserialize into a standalone
            // table.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// No-state overload for the biometrics table query.
        /// </summary>
        public void ObtemBiometriasParaFichaUtenteAsync(System.Guid PkUtente, int SqlUserName, System.Guid PkUtilizador, int iFichaEspecialidade, int filtro, BreakTheGlassAccessDetail btgDetail) {
            this.ObtemBiometriasParaFichaUtenteAsync(PkUtente, SqlUserName, PkUtilizador, iFichaEspecialidade, filtro, btgDetail, null);
        }
        
        /// <summary>
        /// Queues the six arguments with the lazily created callback for this operation.
        /// </summary>
        public void ObtemBiometriasParaFichaUtenteAsync(System.Guid PkUtente, int SqlUserName, System.Guid PkUtilizador, int iFichaEspecialidade, int filtro, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObtemBiometriasParaFichaUtenteOperationCompleted == null)) {
                this.ObtemBiometriasParaFichaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemBiometriasParaFichaUtenteOperationCompleted);
            }
            this.InvokeAsync("ObtemBiometriasParaFichaUtente", new object[] {
                        PkUtente,
                        SqlUserName,
                        PkUtilizador,
                        iFichaEspecialidade,
                        filtro,
                        btgDetail}, this.ObtemBiometriasParaFichaUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into ObtemBiometriasParaFichaUtenteCompletedEventArgs; the
        /// DataTable stays in slot zero of Results.
        /// </summary>
        private void OnObtemBiometriasParaFichaUtenteOperationCompleted(object arg) {
            if ((this.ObtemBiometriasParaFichaUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemBiometriasParaFichaUtenteCompleted(this, new ObtemBiometriasParaFichaUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Queries by specialty form and user only, with no utente key, unlike the two
        /// ObtemAnalisesBiometrias... utente operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObtemAnalisesBiometriasParaFichaEspec" +
            "ialidade", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAnalisesBiometriasDinamicas ObtemAnalisesBiometriasParaFichaEspecialidade(int iFichaEspecialidade, System.Guid PkUtilizador) {
            // iFichaEspecialidade comes first and PkUtilizador second, matching the declared
            // order.
            object[] results = this.Invoke("ObtemAnalisesBiometriasParaFichaEspecialidade", new object[] {
                        iFichaEspecialidade,
                        PkUtilizador});
            return ((DSAnalisesBiometriasDinamicas)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void ObtemAnalisesBiometriasParaFichaEspecialidadeAsync(int iFichaEspecialidade, System.Guid PkUtilizador) {
            this.ObtemAnalisesBiometriasParaFichaEspecialidadeAsync(iFichaEspecialidade, PkUtilizador, null);
        }
        
        /// <summary>
        /// Sets up this operation's callback on first use, then sends the two arguments
        /// asynchronously.
        /// </summary>
        public void ObtemAnalisesBiometriasParaFichaEspecialidadeAsync(int iFichaEspecialidade, System.Guid PkUtilizador, object userState) {
            if ((this.ObtemAnalisesBiometriasParaFichaEspecialidadeOperationCompleted == null)) {
                this.ObtemAnalisesBiometriasParaFichaEspecialidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemAnalisesBiometriasParaFichaEspecialidadeOperationCompleted);
            }
            this.InvokeAsync("ObtemAnalisesBiometriasParaFichaEspecialidade", new object[] {
                        iFichaEspecialidade,
                        PkUtilizador}, this.ObtemAnalisesBiometriasParaFichaEspecialidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObtemAnalisesBiometriasParaFichaEspecialidadeCompleted with the server's dataset
        /// in Results.
        /// </summary>
        private void OnObtemAnalisesBiometriasParaFichaEspecialidadeOperationCompleted(object arg) {
            if ((this.ObtemAnalisesBiometriasParaFichaEspecialidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemAnalisesBiometriasParaFichaEspecialidadeCompleted(this, new ObtemAnalisesBiometriasParaFichaEspecialidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-parameter query whose wrapped element is named pkUtente with a lower-case first
        /// letter, as the parameter is spelled.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterHistoricoRequisicoesUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoricoRequisicoes ObterHistoricoRequisicoesUtente(System.Guid pkUtente) {
            // One Guid argument; the response element is deserialized as DSHistoricoRequisicoes.
            object[] results = this.Invoke("ObterHistoricoRequisicoesUtente", new object[] {
                        pkUtente});
            // The history dataset from slot zero is returned without further processing.
            return ((DSHistoricoRequisicoes)(results[0]));
        }
        
        /// <summary>
        /// No-state overload for the per-utente request history.
        /// </summary>
        public void ObterHistoricoRequisicoesUtenteAsync(System.Guid pkUtente) {
            this.ObterHistoricoRequisicoesUtenteAsync(pkUtente, null);
        }
        
        /// <summary>
        /// Same lazy callback pattern, keyed to the ObterHistoricoRequisicoesUtente field.
        /// </summary>
        public void ObterHistoricoRequisicoesUtenteAsync(System.Guid pkUtente, object userState) {
            if ((this.ObterHistoricoRequisicoesUtenteOperationCompleted == null)) {
                this.ObterHistoricoRequisicoesUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterHistoricoRequisicoesUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterHistoricoRequisicoesUtente", new object[] {
                        pkUtente}, this.ObterHistoricoRequisicoesUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterHistoricoRequisicoesUtenteCompleted with the history dataset in Results.
        /// </summary>
        private void OnObterHistoricoRequisicoesUtenteOperationCompleted(object arg) {
            if ((this.ObterHistoricoRequisicoesUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterHistoricoRequisicoesUtenteCompleted(this, new ObterHistoricoRequisicoesUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The range bounds are serialized as xsd:dateTime, so the Kind of each DateTime decides
        /// whether a time-zone offset is written; local and unspecified values can reach the server
        /// differently.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterHistoricoRequisicoes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoricoRequisicoes ObterHistoricoRequisicoes(System.DateTime inicio, System.DateTime fim, System.Guid pkPessoa) {
            // inicio, fim and pkPessoa are sent in that order; the proxy does not check that
            // inicio precedes fim.
            object[] results = this.Invoke("ObterHistoricoRequisicoes", new object[] {
                        inicio,
                        fim,
                        pkPessoa});
            // Returns the same dataset type as the per-utente history query.
            return ((DSHistoricoRequisicoes)(results[0]));
        }
        
        /// <summary>
        /// No-state overload for the date-range history query.
        /// </summary>
        public void ObterHistoricoRequisicoesAsync(System.DateTime inicio, System.DateTime fim, System.Guid pkPessoa) {
            this.ObterHistoricoRequisicoesAsync(inicio, fim, pkPessoa, null);
        }
        
        /// <summary>
        /// Builds the callback on first use and queues the three arguments for asynchronous
        /// sending.
        /// </summary>
        public void ObterHistoricoRequisicoesAsync(System.DateTime inicio, System.DateTime fim, System.Guid pkPessoa, object userState) {
            if ((this.ObterHistoricoRequisicoesOperationCompleted == null)) {
                this.ObterHistoricoRequisicoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterHistoricoRequisicoesOperationCompleted);
            }
            this.InvokeAsync("ObterHistoricoRequisicoes", new object[] {
                        inicio,
                        fim,
                        pkPessoa}, this.ObterHistoricoRequisicoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterHistoricoRequisicoesCompleted with the dataset in Results when a handler is
        /// attached.
        /// </summary>
        private void OnObterHistoricoRequisicoesOperationCompleted(object arg) {
            if ((this.ObterHistoricoRequisicoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterHistoricoRequisicoesCompleted(this, new ObterHistoricoRequisicoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// The ref dataset is sent in the request and comes back in the response. With a void
        /// return, the returned copy is the only result value, so it sits in slot zero.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/AtualizarTranscricaoAnalisesUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AtualizarTranscricaoAnalisesUtente(ref DSHistoricoRequisicoes ds) {
            // The caller's current dataset is serialized as the request argument.
            object[] results = this.Invoke("AtualizarTranscricaoAnalisesUtente", new object[] {
                        ds});
            // The caller's variable is replaced by a newly deserialized dataset, so any other
            // reference still held to the old instance no longer matches what the server returned.
            ds = ((DSHistoricoRequisicoes)(results[0]));
        }
    }
}
