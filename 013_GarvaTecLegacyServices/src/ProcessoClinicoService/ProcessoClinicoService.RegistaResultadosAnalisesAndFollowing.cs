/*
 * Proxies calls to a SOAP web service for clinical records: laboratory analyses, biometrics,
 * specialty forms, requisition history and transcription of results. Each message is
 * document/literal and wrapped. Every remote operation follows one pattern. A blocking method
 * hands its arguments, in order, to Invoke and casts the first returned element. An Async overload
 * without userState forwards null to the full overload. The full overload creates its
 * SendOrPostCallback field on first use and passes the arguments and that callback to InvokeAsync.
 * A private On...Completed method later unwraps the InvokeCompletedEventArgs and raises the
 * matching public event. Those callback fields and events are the state shared between each Async
 * method and its completion handler.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System.Data;
    
    
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts GetAnalisesByModelo without blocking; the outcome arrives later through the
        /// GetAnalisesByModeloCompleted event. userState comes back unchanged in the event args, so
        /// a handler can tell overlapping calls apart.
        /// </summary>
        public void GetAnalisesByModeloAsync(int PkModelo, System.Guid PkPessoa, object userState) {
            // The completion delegate is built on the first asynchronous call and stored in the
            // field. Every later call reuses it instead of allocating a new one.
            if ((this.GetAnalisesByModeloOperationCompleted == null)) {
                this.GetAnalisesByModeloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAnalisesByModeloOperationCompleted);
            }
            // InvokeAsync finds the operation's serialization metadata by this name. The array is
            // matched to that method's parameters by position, so PkModelo must stay first and
            // PkPessoa second.
            this.InvokeAsync("GetAnalisesByModelo", new object[] {
                        PkModelo,
                        PkPessoa}, this.GetAnalisesByModeloOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync posts this method on the synchronization context captured when the call
        /// started, for example a UI thread, so handlers run there. With no subscriber the outcome,
        /// including any error, is dropped.
        /// </summary>
        private void OnGetAnalisesByModeloOperationCompleted(object arg) {
            if ((this.GetAnalisesByModeloCompleted != null)) {
                // arg is the InvokeCompletedEventArgs that the protocol base class passes to
                // callbacks registered through InvokeAsync, so the cast matches what the method
                // above set up.
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args, which
                // give handlers access to the returned value.
                this.GetAnalisesByModeloCompleted(this, new GetAnalisesByModeloCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Sends one request to register analysis results and blocks until the reply arrives.
        /// Wrapped literal style puts all eight arguments inside a single element named after the
        /// operation. PkAcidenteTrabalho has IsNullable=true, so a null value is written as an
        /// element marked xsi:nil instead of being left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/RegistaResultadosAnalises", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RegistaResultadosAnalises(System.Guid PkPessoa, System.Guid PkUtente, System.Guid PkContacto, System.DateTime Data, string Observacoes, AnaliseParaResultados[] Analises, string utilizadorIns, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkAcidenteTrabalho) {
            // Invoke throws a SoapException when the server answers with a fault, and a
            // WebException when the transport fails. Callers therefore see errors as exceptions,
            // not as a false return value.
            object[] results = this.Invoke("RegistaResultadosAnalises", new object[] {
                        PkPessoa,
                        PkUtente,
                        PkContacto,
                        Data,
                        Observacoes,
                        Analises,
                        utilizadorIns,
                        PkAcidenteTrabalho});
            // The method has no ref or out parameters, so the results array holds only the return
            // value, and element 0 is the server's bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Shortcut with no userState. It passes null, so the completion event reports a null
        /// UserState.
        /// </summary>
        public void RegistaResultadosAnalisesAsync(System.Guid PkPessoa, System.Guid PkUtente, System.Guid PkContacto, System.DateTime Data, string Observacoes, AnaliseParaResultados[] Analises, string utilizadorIns, System.Nullable<System.Guid> PkAcidenteTrabalho) {
            this.RegistaResultadosAnalisesAsync(PkPessoa, PkUtente, PkContacto, Data, Observacoes, Analises, utilizadorIns, PkAcidenteTrabalho, null);
        }
        
        /// <summary>
        /// The arguments go in the same order as in the blocking RegistaResultadosAnalises. That
        /// method's metadata drives serialization for both forms, so its IsNullable setting also
        /// decides how a null PkAcidenteTrabalho is written here.
        /// </summary>
        public void RegistaResultadosAnalisesAsync(System.Guid PkPessoa, System.Guid PkUtente, System.Guid PkContacto, System.DateTime Data, string Observacoes, AnaliseParaResultados[] Analises, string utilizadorIns, System.Nullable<System.Guid> PkAcidenteTrabalho, object userState) {
            // The delegate is created once and kept for every later RegistaResultadosAnalises
            // call.
            if ((this.RegistaResultadosAnalisesOperationCompleted == null)) {
                this.RegistaResultadosAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistaResultadosAnalisesOperationCompleted);
            }
            // The operation name here must match the blocking method's name, because the name is
            // how the shared metadata is looked up.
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
        /// A failed call reaches the handler as e.Error in the event args. No exception is thrown
        /// on this thread.
        /// </summary>
        private void OnRegistaResultadosAnalisesOperationCompleted(object arg) {
            if ((this.RegistaResultadosAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap e.Results, so a subscriber can read the bool the server
                // returned.
                this.RegistaResultadosAnalisesCompleted(this, new RegistaResultadosAnalisesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole DataSet, with arrays of analysis and biometric column names, and waits for
        /// the reply. There is no return value. The DataSet is written as XML together with its
        /// schema, so a large DataSet makes a large request body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/AtualizaAnalisesDinamicasParaFichaUtent" +
            "e", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AtualizaAnalisesDinamicasParaFichaUtente(System.Data.DataSet ds, System.Guid PkUtente, string[] sAnalisesColunas, string[] sBiometriasColunas, string sqlUserName, bool bOperacao, int iFichaEspecialidade, System.Guid PkEncouterToResult) {
            // Invoke's results are not read: the operation returns void and has no ref or out
            // parameters. Errors still surface as exceptions from Invoke.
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
        /// Passes a null userState to the full overload below.
        /// </summary>
        public void AtualizaAnalisesDinamicasParaFichaUtenteAsync(System.Data.DataSet ds, System.Guid PkUtente, string[] sAnalisesColunas, string[] sBiometriasColunas, string sqlUserName, bool bOperacao, int iFichaEspecialidade, System.Guid PkEncouterToResult) {
            this.AtualizaAnalisesDinamicasParaFichaUtenteAsync(ds, PkUtente, sAnalisesColunas, sBiometriasColunas, sqlUserName, bOperacao, iFichaEspecialidade, PkEncouterToResult, null);
        }
        
        /// <summary>
        /// The parameter list mirrors the blocking method, including sqlUserName as a string and
        /// iFichaEspecialidade as an int. The order in the array below must match it.
        /// </summary>
        public void AtualizaAnalisesDinamicasParaFichaUtenteAsync(System.Data.DataSet ds, System.Guid PkUtente, string[] sAnalisesColunas, string[] sBiometriasColunas, string sqlUserName, bool bOperacao, int iFichaEspecialidade, System.Guid PkEncouterToResult, object userState) {
            // The field is assigned only when it is still null, so the same callback serves every
            // call.
            if ((this.AtualizaAnalisesDinamicasParaFichaUtenteOperationCompleted == null)) {
                this.AtualizaAnalisesDinamicasParaFichaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizaAnalisesDinamicasParaFichaUtenteOperationCompleted);
            }
            // The DataSet is serialized when the request is built. Changes made to ds after this
            // call may or may not reach the server, depending on when serialization runs, so leave
            // ds alone until the event fires.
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
        /// The operation is void, so the event uses plain AsyncCompletedEventArgs with no Results:
        /// handlers get only Error, Cancelled and UserState.
        /// </summary>
        private void OnAtualizaAnalisesDinamicasParaFichaUtenteOperationCompleted(object arg) {
            if ((this.AtualizaAnalisesDinamicasParaFichaUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtualizaAnalisesDinamicasParaFichaUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call with one Guid and two int arguments. Nothing is returned, so success means
        /// Invoke finished without throwing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DesassociarRequisicaoFichaEspecialidade" +
            "", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DesassociarRequisicaoFichaEspecialidade(System.Guid PkGroupIdentifier, int FichaEspecialidade, int M1SysClKeyUtente) {
            // The argument order must match the method signature: PkGroupIdentifier, then
            // FichaEspecialidade, then M1SysClKeyUtente.
            this.Invoke("DesassociarRequisicaoFichaEspecialidade", new object[] {
                        PkGroupIdentifier,
                        FichaEspecialidade,
                        M1SysClKeyUtente});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DesassociarRequisicaoFichaEspecialidadeAsync(System.Guid PkGroupIdentifier, int FichaEspecialidade, int M1SysClKeyUtente) {
            this.DesassociarRequisicaoFichaEspecialidadeAsync(PkGroupIdentifier, FichaEspecialidade, M1SysClKeyUtente, null);
        }
        
        /// <summary>
        /// Starts the same request without blocking the caller.
        /// </summary>
        public void DesassociarRequisicaoFichaEspecialidadeAsync(System.Guid PkGroupIdentifier, int FichaEspecialidade, int M1SysClKeyUtente, object userState) {
            // The callback is created on the first call only and reused afterwards.
            if ((this.DesassociarRequisicaoFichaEspecialidadeOperationCompleted == null)) {
                this.DesassociarRequisicaoFichaEspecialidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDesassociarRequisicaoFichaEspecialidadeOperationCompleted);
            }
            this.InvokeAsync("DesassociarRequisicaoFichaEspecialidade", new object[] {
                        PkGroupIdentifier,
                        FichaEspecialidade,
                        M1SysClKeyUtente}, this.DesassociarRequisicaoFichaEspecialidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the request ends. Without a subscriber, an error from
        /// this void operation goes unreported.
        /// </summary>
        private void OnDesassociarRequisicaoFichaEspecialidadeOperationCompleted(object arg) {
            if ((this.DesassociarRequisicaoFichaEspecialidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded, because a void operation has
                // no result to pass on.
                this.DesassociarRequisicaoFichaEspecialidadeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Returns a FichaEspecialidadeRequisicao for a patient and date. PkRequisicao is typed
        /// object[], so each element is written with an xsi:type naming its runtime type. Elements
        /// must be of types the XmlSerializer can handle for this method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObtemAssociacaoRequisicaoFichasEspeci" +
            "alidade", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FichaEspecialidadeRequisicao ObtemAssociacaoRequisicaoFichasEspecialidade(System.Guid PkUtente, object[] PkRequisicao, System.DateTime Data) {
            // Invoke blocks until the reply arrives. SOAP faults and transport errors are raised
            // here as exceptions.
            object[] results = this.Invoke("ObtemAssociacaoRequisicaoFichasEspecialidade", new object[] {
                        PkUtente,
                        PkRequisicao,
                        Data});
            // An element 0 that comes back null passes through this reference-type cast unchanged,
            // so callers may receive null.
            return ((FichaEspecialidadeRequisicao)(results[0]));
        }
        
        /// <summary>
        /// Shortcut that supplies a null userState.
        /// </summary>
        public void ObtemAssociacaoRequisicaoFichasEspecialidadeAsync(System.Guid PkUtente, object[] PkRequisicao, System.DateTime Data) {
            this.ObtemAssociacaoRequisicaoFichasEspecialidadeAsync(PkUtente, PkRequisicao, Data, null);
        }
        
        /// <summary>
        /// Same three arguments as the blocking method, plus userState.
        /// </summary>
        public void ObtemAssociacaoRequisicaoFichasEspecialidadeAsync(System.Guid PkUtente, object[] PkRequisicao, System.DateTime Data, object userState) {
            // The completion delegate is built on first use and stored in the field.
            if ((this.ObtemAssociacaoRequisicaoFichasEspecialidadeOperationCompleted == null)) {
                this.ObtemAssociacaoRequisicaoFichasEspecialidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemAssociacaoRequisicaoFichasEspecialidadeOperationCompleted);
            }
            // The object[] argument is serialized element by element when the request is built.
            this.InvokeAsync("ObtemAssociacaoRequisicaoFichasEspecialidade", new object[] {
                        PkUtente,
                        PkRequisicao,
                        Data}, this.ObtemAssociacaoRequisicaoFichasEspecialidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completed event on the captured context, if any handler is attached.
        /// </summary>
        private void OnObtemAssociacaoRequisicaoFichasEspecialidadeOperationCompleted(object arg) {
            if ((this.ObtemAssociacaoRequisicaoFichasEspecialidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry e.Results, so a handler can read the returned
                // FichaEspecialidadeRequisicao.
                this.ObtemAssociacaoRequisicaoFichasEspecialidadeCompleted(this, new ObtemAssociacaoRequisicaoFichasEspecialidadeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a typed DataSet of analyses and biometrics for one patient. SqlUserName is an
        /// int here, while AtualizaAnalisesDinamicasParaFichaUtente takes a string with a similar
        /// name, so pass the type each signature declares. btgDetail is serialized as one more
        /// element of the wrapper.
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
            // Element 0 is deserialized straight into DSAnalisesBiometriasDinamicas, so the typed
            // DataSet's schema must match what the server sends.
            return ((DSAnalisesBiometriasDinamicas)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ObtemAnalisesBiometriasParaFichaUtenteAsync(System.Guid PkUtente, int SqlUserName, System.Guid PkUtilizador, int iFichaEspecialidade, bool TodosRegistos, BreakTheGlassAccessDetail btgDetail) {
            this.ObtemAnalisesBiometriasParaFichaUtenteAsync(PkUtente, SqlUserName, PkUtilizador, iFichaEspecialidade, TodosRegistos, btgDetail, null);
        }
        
        /// <summary>
        /// Non-blocking form; the DataSet arrives later through
        /// ObtemAnalisesBiometriasParaFichaUtenteCompleted.
        /// </summary>
        public void ObtemAnalisesBiometriasParaFichaUtenteAsync(System.Guid PkUtente, int SqlUserName, System.Guid PkUtilizador, int iFichaEspecialidade, bool TodosRegistos, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The delegate is created on the first asynchronous call only.
            if ((this.ObtemAnalisesBiometriasParaFichaUtenteOperationCompleted == null)) {
                this.ObtemAnalisesBiometriasParaFichaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemAnalisesBiometriasParaFichaUtenteOperationCompleted);
            }
            // The array is built in the same order as the blocking call's parameters.
            this.InvokeAsync("ObtemAnalisesBiometriasParaFichaUtente", new object[] {
                        PkUtente,
                        SqlUserName,
                        PkUtilizador,
                        iFichaEspecialidade,
                        TodosRegistos,
                        btgDetail}, this.ObtemAnalisesBiometriasParaFichaUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// A handler attached to the event receives the typed args on the context captured at call
        /// time.
        /// </summary>
        private void OnObtemAnalisesBiometriasParaFichaUtenteOperationCompleted(object arg) {
            if ((this.ObtemAnalisesBiometriasParaFichaUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemAnalisesBiometriasParaFichaUtenteCompleted(this, new ObtemAnalisesBiometriasParaFichaUtenteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same arguments as ObtemAnalisesBiometriasParaFichaUtente, except that the bool
        /// is replaced by the int filtro. The reply is an untyped DataTable instead of a typed
        /// DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObtemBiometriasParaFichaUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ObtemBiometriasParaFichaUtente(System.Guid PkUtente, int SqlUserName, System.Guid PkUtilizador, int iFichaEspecialidade, int filtro, BreakTheGlassAccessDetail btgDetail) {
            // filtro is sent as a plain xsd:int; this proxy does not check its range.
            object[] results = this.Invoke("ObtemBiometriasParaFichaUtente", new object[] {
                        PkUtente,
                        SqlUserName,
                        PkUtilizador,
                        iFichaEspecialidade,
                        filtro,
                        btgDetail});
            // A DataTable is rebuilt from the schema contained in the reply, so its columns depend
            // on what the server returns, not on a class in this program.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void ObtemBiometriasParaFichaUtenteAsync(System.Guid PkUtente, int SqlUserName, System.Guid PkUtilizador, int iFichaEspecialidade, int filtro, BreakTheGlassAccessDetail btgDetail) {
            this.ObtemBiometriasParaFichaUtenteAsync(PkUtente, SqlUserName, PkUtilizador, iFichaEspecialidade, filtro, btgDetail, null);
        }
        
        /// <summary>
        /// Asynchronous form; the DataTable arrives in the event args.
        /// </summary>
        public void ObtemBiometriasParaFichaUtenteAsync(System.Guid PkUtente, int SqlUserName, System.Guid PkUtilizador, int iFichaEspecialidade, int filtro, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback is created once and stored for reuse.
            if ((this.ObtemBiometriasParaFichaUtenteOperationCompleted == null)) {
                this.ObtemBiometriasParaFichaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemBiometriasParaFichaUtenteOperationCompleted);
            }
            // The argument order is identical to the blocking call.
            this.InvokeAsync("ObtemBiometriasParaFichaUtente", new object[] {
                        PkUtente,
                        SqlUserName,
                        PkUtilizador,
                        iFichaEspecialidade,
                        filtro,
                        btgDetail}, this.ObtemBiometriasParaFichaUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing happens here unless a handler is attached.
        /// </summary>
        private void OnObtemBiometriasParaFichaUtenteOperationCompleted(object arg) {
            if ((this.ObtemBiometriasParaFichaUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap e.Results so the handler can read the DataTable.
                this.ObtemBiometriasParaFichaUtenteCompleted(this, new ObtemBiometriasParaFichaUtenteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Fetches the analyses and biometrics set up for a specialty form and a user. It takes no
        /// patient key and returns the same typed DataSet class as the per-patient call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObtemAnalisesBiometriasParaFichaEspeci" +
            "alidade", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAnalisesBiometriasDinamicas ObtemAnalisesBiometriasParaFichaEspecialidade(int iFichaEspecialidade, System.Guid PkUtilizador) {
            // The int form id comes first, the Guid user key second.
            object[] results = this.Invoke("ObtemAnalisesBiometriasParaFichaEspecialidade", new object[] {
                        iFichaEspecialidade,
                        PkUtilizador});
            // Element 0 is cast to DSAnalisesBiometriasDinamicas; a null element stays null.
            return ((DSAnalisesBiometriasDinamicas)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ObtemAnalisesBiometriasParaFichaEspecialidadeAsync(int iFichaEspecialidade, System.Guid PkUtilizador) {
            this.ObtemAnalisesBiometriasParaFichaEspecialidadeAsync(iFichaEspecialidade, PkUtilizador, null);
        }
        
        /// <summary>
        /// Starts the request without blocking the caller.
        /// </summary>
        public void ObtemAnalisesBiometriasParaFichaEspecialidadeAsync(int iFichaEspecialidade, System.Guid PkUtilizador, object userState) {
            // The delegate is created on first use and kept afterwards.
            if ((this.ObtemAnalisesBiometriasParaFichaEspecialidadeOperationCompleted == null)) {
                this.ObtemAnalisesBiometriasParaFichaEspecialidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemAnalisesBiometriasParaFichaEspecialidadeOperationCompleted);
            }
            // The two values are in signature order.
            this.InvokeAsync("ObtemAnalisesBiometriasParaFichaEspecialidade", new object[] {
                        iFichaEspecialidade,
                        PkUtilizador}, this.ObtemAnalisesBiometriasParaFichaEspecialidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to subscribers, if there are any.
        /// </summary>
        private void OnObtemAnalisesBiometriasParaFichaEspecialidadeOperationCompleted(object arg) {
            if ((this.ObtemAnalisesBiometriasParaFichaEspecialidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned DataSet is available to the handler through the typed args.
                this.ObtemAnalisesBiometriasParaFichaEspecialidadeCompleted(this, new ObtemAnalisesBiometriasParaFichaEspecialidadeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Returns the requisition history of one patient, keyed by pkUtente. The date-range
        /// variant below filters by pkPessoa instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterHistoricoRequisicoesUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoricoRequisicoes ObterHistoricoRequisicoesUtente(System.Guid pkUtente) {
            // A single Guid argument is sent inside the wrapper element.
            object[] results = this.Invoke("ObterHistoricoRequisicoesUtente", new object[] {
                        pkUtente});
            // The reply is deserialized into the typed DSHistoricoRequisicoes.
            return ((DSHistoricoRequisicoes)(results[0]));
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void ObterHistoricoRequisicoesUtenteAsync(System.Guid pkUtente) {
            this.ObterHistoricoRequisicoesUtenteAsync(pkUtente, null);
        }
        
        /// <summary>
        /// Asynchronous form of the per-patient history lookup.
        /// </summary>
        public void ObterHistoricoRequisicoesUtenteAsync(System.Guid pkUtente, object userState) {
            // The callback is created once and reused.
            if ((this.ObterHistoricoRequisicoesUtenteOperationCompleted == null)) {
                this.ObterHistoricoRequisicoesUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterHistoricoRequisicoesUtenteOperationCompleted);
            }
            // The operation name must match the blocking method's, since the name is how the
            // metadata is found.
            this.InvokeAsync("ObterHistoricoRequisicoesUtente", new object[] {
                        pkUtente}, this.ObterHistoricoRequisicoesUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context when the history request finishes.
        /// </summary>
        private void OnObterHistoricoRequisicoesUtenteOperationCompleted(object arg) {
            if ((this.ObterHistoricoRequisicoesUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the returned DSHistoricoRequisicoes.
                this.ObterHistoricoRequisicoesUtenteCompleted(this, new ObterHistoricoRequisicoesUtenteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Returns history between inicio and fim, filtered by pkPessoa. Both DateTime values are
        /// written as xsd:dateTime: a Utc value gets a Z suffix, a Local value gets its offset, and
        /// an Unspecified one gets neither.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterHistoricoRequisicoes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoricoRequisicoes ObterHistoricoRequisicoes(System.DateTime inicio, System.DateTime fim, System.Guid pkPessoa) {
            // Argument order inicio, fim, pkPessoa must match the signature.
            object[] results = this.Invoke("ObterHistoricoRequisicoes", new object[] {
                        inicio,
                        fim,
                        pkPessoa});
            // Same typed DataSet class as the per-patient history.
            return ((DSHistoricoRequisicoes)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ObterHistoricoRequisicoesAsync(System.DateTime inicio, System.DateTime fim, System.Guid pkPessoa) {
            this.ObterHistoricoRequisicoesAsync(inicio, fim, pkPessoa, null);
        }
        
        /// <summary>
        /// Non-blocking form of the date-range query.
        /// </summary>
        public void ObterHistoricoRequisicoesAsync(System.DateTime inicio, System.DateTime fim, System.Guid pkPessoa, object userState) {
            // The delegate is created on the first call only.
            if ((this.ObterHistoricoRequisicoesOperationCompleted == null)) {
                this.ObterHistoricoRequisicoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterHistoricoRequisicoesOperationCompleted);
            }
            // The DateTime values are serialized in the same way as in the blocking call.
            this.InvokeAsync("ObterHistoricoRequisicoes", new object[] {
                        inicio,
                        fim,
                        pkPessoa}, this.ObterHistoricoRequisicoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterHistoricoRequisicoesCompleted when a subscriber exists.
        /// </summary>
        private void OnObterHistoricoRequisicoesOperationCompleted(object arg) {
            if ((this.ObterHistoricoRequisicoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the DataSet in e.Results.
                this.ObterHistoricoRequisicoesCompleted(this, new ObterHistoricoRequisicoesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Sends the DataSet to the server, and the copy the server returns replaces the caller's
        /// variable. Any other reference to the original DataSet object still points to the old
        /// instance.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/AtualizarTranscricaoAnalisesUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AtualizarTranscricaoAnalisesUtente(ref DSHistoricoRequisicoes ds) {
            // For a void method, Invoke's results hold only ref and out values, so element 0 is
            // the updated ds.
            object[] results = this.Invoke("AtualizarTranscricaoAnalisesUtente", new object[] {
                        ds});
            // The assignment runs only after Invoke returns. If Invoke throws, ds keeps its
            // original reference.
            ds = ((DSHistoricoRequisicoes)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous form takes ds by value. The updated DataSet arrives only in the
        /// completed event args and is never written back to the caller's variable.
        /// </summary>
        public void AtualizarTranscricaoAnalisesUtenteAsync(DSHistoricoRequisicoes ds) {
            this.AtualizarTranscricaoAnalisesUtenteAsync(ds, null);
        }
        
        /// <summary>
        /// The same DataSet object is handed to InvokeAsync, so avoid changing it until completion.
        /// </summary>
        public void AtualizarTranscricaoAnalisesUtenteAsync(DSHistoricoRequisicoes ds, object userState) {
            // The callback is built on first use.
            if ((this.AtualizarTranscricaoAnalisesUtenteOperationCompleted == null)) {
                this.AtualizarTranscricaoAnalisesUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarTranscricaoAnalisesUtenteOperationCompleted);
            }
            // The single ds element is sent as the only child of the wrapper.
            this.InvokeAsync("AtualizarTranscricaoAnalisesUtente", new object[] {
                        ds}, this.AtualizarTranscricaoAnalisesUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event is the only place the server's updated DataSet becomes visible to an
        /// asynchronous caller.
        /// </summary>
        private void OnAtualizarTranscricaoAnalisesUtenteOperationCompleted(object arg) {
            if ((this.AtualizarTranscricaoAnalisesUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // e.Results holds the returned ref value, which the typed args expose.
                this.AtualizarTranscricaoAnalisesUtenteCompleted(this, new AtualizarTranscricaoAnalisesUtenteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Looks up history by an integer laboratory request key instead of a Guid. It returns the
        /// same typed DataSet as the other history calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetHistoricoRequisicoesByPkRequest", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoricoRequisicoes GetHistoricoRequisicoesByPkRequest(int pkLaboratoryRequest) {
            // The int key is written as an xsd:int.
            object[] results = this.Invoke("GetHistoricoRequisicoesByPkRequest", new object[] {
                        pkLaboratoryRequest});
            // Element 0 becomes DSHistoricoRequisicoes; null stays null.
            return ((DSHistoricoRequisicoes)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetHistoricoRequisicoesByPkRequestAsync(int pkLaboratoryRequest) {
            this.GetHistoricoRequisicoesByPkRequestAsync(pkLaboratoryRequest, null);
        }
        
        /// <summary>
        /// Asynchronous lookup by request key.
        /// </summary>
        public void GetHistoricoRequisicoesByPkRequestAsync(int pkLaboratoryRequest, object userState) {
            // The delegate is created once and stored.
            if ((this.GetHistoricoRequisicoesByPkRequestOperationCompleted == null)) {
                this.GetHistoricoRequisicoesByPkRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHistoricoRequisicoesByPkRequestOperationCompleted);
            }
            // A one-element argument array, matching the one-parameter signature.
            this.InvokeAsync("GetHistoricoRequisicoesByPkRequest", new object[] {
                        pkLaboratoryRequest}, this.GetHistoricoRequisicoesByPkRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completed event on the captured context.
        /// </summary>
        private void OnGetHistoricoRequisicoesByPkRequestOperationCompleted(object arg) {
            if ((this.GetHistoricoRequisicoesByPkRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args give the handler the returned DataSet.
                this.GetHistoricoRequisicoesByPkRequestCompleted(this, new GetHistoricoRequisicoesByPkRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same ref contract as AtualizarTranscricaoAnalisesUtente: the returned DataSet replaces
        /// the caller's. The server also receives pkAtovalraLios, pkUtente and pkOrganizacao with
        /// the transcription.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/AtualizarTranscricaoAnalisesUtenteCriar" +
            "PendentesFaturacao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacao(ref DSHistoricoRequisicoes ds, System.Guid[] pkAtovalraLios, System.Guid pkUtente, System.Guid pkOrganizacao) {
            // pkAtovalraLios is sent as an array of Guid elements. The array's order and any
            // duplicates in it go to the server exactly as given.
            object[] results = this.Invoke("AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacao", new object[] {
                        ds,
                        pkAtovalraLios,
                        pkUtente,
                        pkOrganizacao});
            // An exception from Invoke skips this line, so the caller's ds reference stays as it
            // was.
            ds = ((DSHistoricoRequisicoes)(results[0]));
        }
        
        /// <summary>
        /// ds is passed by value, so the server's DataSet reaches the handler through the completed
        /// event args and not through this argument.
        /// </summary>
        public void AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoAsync(DSHistoricoRequisicoes ds, System.Guid[] pkAtovalraLios, System.Guid pkUtente, System.Guid pkOrganizacao) {
            this.AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoAsync(ds, pkAtovalraLios, pkUtente, pkOrganizacao, null);
        }
        
        /// <summary>
        /// The four arguments are in the same order as in the blocking method.
        /// </summary>
        public void AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoAsync(DSHistoricoRequisicoes ds, System.Guid[] pkAtovalraLios, System.Guid pkUtente, System.Guid pkOrganizacao, object userState) {
            // The callback is created on the first call and reused.
            if ((this.AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoOperationCompleted == null)) {
                this.AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoOperationCompleted);
            }
            // The Guid array is serialized as it stands at request time, in the same way as in the
            // blocking call.
            this.InvokeAsync("AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacao", new object[] {
                        ds,
                        pkAtovalraLios,
                        pkUtente,
                        pkOrganizacao}, this.AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber, both the returned DataSet and any error are dropped.
        /// </summary>
        private void OnAtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoOperationCompleted(object arg) {
            if ((this.AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // e.Results carries the returned ref value, which the typed args pass on to the
                // handler.
                this.AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoCompleted(this, new AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
