#pragma warning disable 1591

namespace GarvaTec.LegacyServices.AgendaBService {
    public partial class AgendaBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync was given, once the request has
        /// finished, failed or been cancelled; arg is the InvokeCompletedEventArgs that the base
        /// class passes to that callback, so the cast below holds.
        /// </summary>
        private void OnObterLocalTrabalhoAtualOperationCompleted(object arg) {
            // With no subscriber the outcome, including any Error, is dropped without a trace, so
            // handlers must be attached before the asynchronous call is started.
            if ((this.ObterLocalTrabalhoAtualCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied as they are; when Error is
                // set or Cancelled is true, Results is not a usable response, so handlers must
                // test those two first.
                this.ObterLocalTrabalhoAtualCompleted(this, new ObterLocalTrabalhoAtualCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterMarcacoesDividaFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MarcacaoFechoDia[] ObterMarcacoesDividaFechoDia(System.DateTime data, System.Guid[] pksAgendas) {
            // Invoke finds this operation's metadata by the name given here, which must match this
            // method's name, and maps the array to the parameters by position, so the order must
            // stay data then pksAgendas. A SOAP fault from the server comes back as an exception
            // thrown from Invoke, not as a null result.
            object[] results = this.Invoke("ObterMarcacoesDividaFechoDia", new object[] {
                        data,
                        pksAgendas});
            // Element 0 holds the return value. Casting to an array reference turns a null element
            // into a null array instead of throwing, so callers must handle both a null array and
            // an empty one.
            return ((MarcacaoFechoDia[])(results[0]));
        }
        
        /// <remarks/>
        public void ObterMarcacoesDividaFechoDiaAsync(System.DateTime data, System.Guid[] pksAgendas) {
            // Passes null as userState, so the UserState of the completion event cannot tell
            // overlapping calls made through this overload apart.
            this.ObterMarcacoesDividaFechoDiaAsync(data, pksAgendas, null);
        }
        
        /// <remarks/>
        public void ObterMarcacoesDividaFechoDiaAsync(System.DateTime data, System.Guid[] pksAgendas, object userState) {
            // The delegate is built once per proxy instance and kept in this field, so later calls
            // of this operation reuse the same callback instead of allocating a new one.
            if ((this.ObterMarcacoesDividaFechoDiaOperationCompleted == null)) {
                this.ObterMarcacoesDividaFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterMarcacoesDividaFechoDiaOperationCompleted);
            }
            // InvokeAsync returns at once. The argument array mirrors the blocking form in content
            // and order, and userState is carried through to the UserState of the Completed event
            // args.
            this.InvokeAsync("ObterMarcacoesDividaFechoDia", new object[] {
                        data,
                        pksAgendas}, this.ObterMarcacoesDividaFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached only through the callback stored by ObterMarcacoesDividaFechoDiaAsync; it does
        /// nothing else than forward the outcome to the event below.
        /// </summary>
        private void OnObterMarcacoesDividaFechoDiaOperationCompleted(object arg) {
            // Reads the event field once for the test and again for the call; a handler removed
            // between the two on another thread would leave it null at the call.
            if ((this.ObterMarcacoesDividaFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args keep the raw Results array; the booking array sits at index 0
                // just as in the blocking method.
                this.ObterMarcacoesDividaFechoDiaCompleted(this, new ObterMarcacoesDividaFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterMarcacoesPorFaturarFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MarcacaoFechoDia[] ObterMarcacoesPorFaturarFechoDia(System.DateTime data, System.Guid[] pksAgendas, System.Guid pkOrganizacao) {
            // Three values, with pkOrganizacao last; the order here, in the signature and in the
            // Async call must all agree, because the wrapped request names each element after the
            // parameter in that position.
            object[] results = this.Invoke("ObterMarcacoesPorFaturarFechoDia", new object[] {
                        data,
                        pksAgendas,
                        pkOrganizacao});
            // Same cast as the other booking lists: a null element yields a null array rather than
            // an exception.
            return ((MarcacaoFechoDia[])(results[0]));
        }
        
        /// <remarks/>
        public void ObterMarcacoesPorFaturarFechoDiaAsync(System.DateTime data, System.Guid[] pksAgendas, System.Guid pkOrganizacao) {
            // Forwards with a null userState; use the next overload to tag the call when several
            // may be in flight.
            this.ObterMarcacoesPorFaturarFechoDiaAsync(data, pksAgendas, pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void ObterMarcacoesPorFaturarFechoDiaAsync(System.DateTime data, System.Guid[] pksAgendas, System.Guid pkOrganizacao, object userState) {
            // Lazily creates this operation's own callback; each operation keeps a separate field,
            // so completions never cross between operations.
            if ((this.ObterMarcacoesPorFaturarFechoDiaOperationCompleted == null)) {
                this.ObterMarcacoesPorFaturarFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterMarcacoesPorFaturarFechoDiaOperationCompleted);
            }
            // Sends data, pksAgendas and pkOrganizacao in the same positions as the blocking form,
            // with this operation's stored callback.
            this.InvokeAsync("ObterMarcacoesPorFaturarFechoDia", new object[] {
                        data,
                        pksAgendas,
                        pkOrganizacao}, this.ObterMarcacoesPorFaturarFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the generic completion of the billing list call into its typed event.
        /// </summary>
        private void OnObterMarcacoesPorFaturarFechoDiaOperationCompleted(object arg) {
            // No handler means the result and any error are discarded.
            if ((this.ObterMarcacoesPorFaturarFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled pass through unchanged, so a failed request still raises
                // this event and only its Error shows the failure.
                this.ObterMarcacoesPorFaturarFechoDiaCompleted(this, new ObterMarcacoesPorFaturarFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterMarcacoesUtenteNaoChegouFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MarcacaoFechoDia[] ObterMarcacoesUtenteNaoChegouFechoDia(System.DateTime data, System.Guid[] pksAgendas) {
            // Same two parameters and order as ObterMarcacoesDividaFechoDia, but sent under a
            // different operation name; the name string alone decides which server operation runs.
            object[] results = this.Invoke("ObterMarcacoesUtenteNaoChegouFechoDia", new object[] {
                        data,
                        pksAgendas});
            // A missing array in the response gives null, not an empty array.
            return ((MarcacaoFechoDia[])(results[0]));
        }
        
        /// <remarks/>
        public void ObterMarcacoesUtenteNaoChegouFechoDiaAsync(System.DateTime data, System.Guid[] pksAgendas) {
            // Null userState; completions cannot be matched to calls by UserState when this
            // overload is used for concurrent calls.
            this.ObterMarcacoesUtenteNaoChegouFechoDiaAsync(data, pksAgendas, null);
        }
        
        /// <remarks/>
        public void ObterMarcacoesUtenteNaoChegouFechoDiaAsync(System.DateTime data, System.Guid[] pksAgendas, object userState) {
            // Creates the callback on first use and keeps it for later calls of this operation.
            if ((this.ObterMarcacoesUtenteNaoChegouFechoDiaOperationCompleted == null)) {
                this.ObterMarcacoesUtenteNaoChegouFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterMarcacoesUtenteNaoChegouFechoDiaOperationCompleted);
            }
            // Non-blocking; the outcome arrives only through
            // ObterMarcacoesUtenteNaoChegouFechoDiaCompleted.
            this.InvokeAsync("ObterMarcacoesUtenteNaoChegouFechoDia", new object[] {
                        data,
                        pksAgendas}, this.ObterMarcacoesUtenteNaoChegouFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call ends in success, failure or cancellation.
        /// </summary>
        private void OnObterMarcacoesUtenteNaoChegouFechoDiaOperationCompleted(object arg) {
            if ((this.ObterMarcacoesUtenteNaoChegouFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the four completion values straight into the operation-specific args
                // type.
                this.ObterMarcacoesUtenteNaoChegouFechoDiaCompleted(this, new ObterMarcacoesUtenteNaoChegouFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterNumConsultaCPC", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObterNumConsultaCPC(System.Guid pkRequisicao) {
            // A single Guid key is sent; Guid is a value type, so it cannot be null and an empty
            // Guid is sent as an ordinary value.
            object[] results = this.Invoke("ObterNumConsultaCPC", new object[] {
                        pkRequisicao});
            // A string result may be null when the response carries no value; the reference cast
            // does not throw in that case.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ObterNumConsultaCPCAsync(System.Guid pkRequisicao) {
            // Null userState; see the next overload for tagging a call.
            this.ObterNumConsultaCPCAsync(pkRequisicao, null);
        }
        
        /// <remarks/>
        public void ObterNumConsultaCPCAsync(System.Guid pkRequisicao, object userState) {
            // The callback field is shared by all calls of this operation on this instance.
            if ((this.ObterNumConsultaCPCOperationCompleted == null)) {
                this.ObterNumConsultaCPCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterNumConsultaCPCOperationCompleted);
            }
            // Sends the one-element array with the key; the callback fires after the response or
            // failure.
            this.InvokeAsync("ObterNumConsultaCPC", new object[] {
                        pkRequisicao}, this.ObterNumConsultaCPCOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ObterNumConsultaCPCAsync.
        /// </summary>
        private void OnObterNumConsultaCPCOperationCompleted(object arg) {
            if ((this.ObterNumConsultaCPCCompleted != null)) {
                // The cast relies on the base class passing InvokeCompletedEventArgs to every
                // SendOrPostCallback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised on the synchronization context captured when the call started, so in a UI
                // application handlers run on the thread that began the call.
                this.ObterNumConsultaCPCCompleted(this, new ObterNumConsultaCPCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterNumConsultaCPCAnalises", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObterNumConsultaCPCAnalises(System.Guid pkRequisicao) {
            // Same Guid parameter as ObterNumConsultaCPC; only the operation name differs.
            object[] results = this.Invoke("ObterNumConsultaCPCAnalises", new object[] {
                        pkRequisicao});
            // The string result may be null, just as in ObterNumConsultaCPC.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ObterNumConsultaCPCAnalisesAsync(System.Guid pkRequisicao) {
            // Forwards with a null userState.
            this.ObterNumConsultaCPCAnalisesAsync(pkRequisicao, null);
        }
        
        /// <remarks/>
        public void ObterNumConsultaCPCAnalisesAsync(System.Guid pkRequisicao, object userState) {
            // First call of this operation builds the delegate; later ones reuse it.
            if ((this.ObterNumConsultaCPCAnalisesOperationCompleted == null)) {
                this.ObterNumConsultaCPCAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterNumConsultaCPCAnalisesOperationCompleted);
            }
            // Only the key travels in the request; any state the caller needs later goes in
            // userState.
            this.InvokeAsync("ObterNumConsultaCPCAnalises", new object[] {
                        pkRequisicao}, this.ObterNumConsultaCPCAnalisesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion values for ObterNumConsultaCPCAnalisesCompleted.
        /// </summary>
        private void OnObterNumConsultaCPCAnalisesOperationCompleted(object arg) {
            if ((this.ObterNumConsultaCPCAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is set instead of Results when the server faulted or the transport failed.
                this.ObterNumConsultaCPCAnalisesCompleted(this, new ObterNumConsultaCPCAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterNumConsultaCPCAnalisesModuloDinamicoAnalises" +
            "", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObterNumConsultaCPCAnalisesModuloDinamicoAnalises(int pkRequisicao) {
            // The key here is an int, unlike the Guid of ObterNumConsultaCPCAnalises, so the two
            // methods cannot be swapped even though both return a string.
            object[] results = this.Invoke("ObterNumConsultaCPCAnalisesModuloDinamicoAnalises", new object[] {
                        pkRequisicao});
            // Reference cast of element 0; null passes through as a null string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesAsync(int pkRequisicao) {
            // Forwards the int key with a null userState.
            this.ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesAsync(pkRequisicao, null);
        }
        
        /// <remarks/>
        public void ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesAsync(int pkRequisicao, object userState) {
            // Lazily creates the callback for this operation.
            if ((this.ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesOperationCompleted == null)) {
                this.ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterNumConsultaCPCAnalisesModuloDinamicoAnalisesOperationCompleted);
            }
            // The boxed int is placed in the array; it must stay an int to match the declared
            // parameter type.
            this.InvokeAsync("ObterNumConsultaCPCAnalisesModuloDinamicoAnalises", new object[] {
                        pkRequisicao}, this.ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the int-keyed consultation-number call.
        /// </summary>
        private void OnObterNumConsultaCPCAnalisesModuloDinamicoAnalisesOperationCompleted(object arg) {
            if ((this.ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 0 holds the string, as in the blocking method.
                this.ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesCompleted(this, new ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterNumeroAtividadesFuturas", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long ObterNumeroAtividadesFuturas(System.Guid[] utentes) {
            // The whole Guid array is sent as one wrapped element; its items are serialized in
            // array order.
            object[] results = this.Invoke("ObterNumeroAtividadesFuturas", new object[] {
                        utentes});
            // (long) unboxes element 0, so a missing value throws NullReferenceException, and a
            // boxed value of any other numeric type throws InvalidCastException instead of
            // converting.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void ObterNumeroAtividadesFuturasAsync(System.Guid[] utentes) {
            // Forwards the utentes array with a null userState.
            this.ObterNumeroAtividadesFuturasAsync(utentes, null);
        }
        
        /// <remarks/>
        public void ObterNumeroAtividadesFuturasAsync(System.Guid[] utentes, object userState) {
            // Reuses the stored callback after the first call.
            if ((this.ObterNumeroAtividadesFuturasOperationCompleted == null)) {
                this.ObterNumeroAtividadesFuturasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterNumeroAtividadesFuturasOperationCompleted);
            }
            // Wraps the array in a one-element object array; passing the Guid[] directly as params
            // would spread its items into separate arguments.
            this.InvokeAsync("ObterNumeroAtividadesFuturas", new object[] {
                        utentes}, this.ObterNumeroAtividadesFuturasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterNumeroAtividadesFuturasCompleted when the count call finishes.
        /// </summary>
        private void OnObterNumeroAtividadesFuturasOperationCompleted(object arg) {
            if ((this.ObterNumeroAtividadesFuturasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The count stays boxed inside Results; the typed args own the conversion.
                this.ObterNumeroAtividadesFuturasCompleted(this, new ObterNumeroAtividadesFuturasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/PesquisarPatologias", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet PesquisarPatologias(string search, short selectedIndex, string codigo) {
            // Three arguments in the order search, selectedIndex, codigo; selectedIndex is boxed
            // as a short and must keep that type to match the parameter.
            object[] results = this.Invoke("PesquisarPatologias", new object[] {
                        search,
                        selectedIndex,
                        codigo});
            // The DataSet is rebuilt from the XML of the response; the reference cast gives null
            // if none came back.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void PesquisarPatologiasAsync(string search, short selectedIndex, string codigo) {
            // Forwards all three search values with a null userState.
            this.PesquisarPatologiasAsync(search, selectedIndex, codigo, null);
        }
        
        /// <remarks/>
        public void PesquisarPatologiasAsync(string search, short selectedIndex, string codigo, object userState) {
            // One delegate per proxy for this operation.
            if ((this.PesquisarPatologiasOperationCompleted == null)) {
                this.PesquisarPatologiasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPesquisarPatologiasOperationCompleted);
            }
            // Same order as the blocking call, so search, index and code land in the right wrapped
            // elements.
            this.InvokeAsync("PesquisarPatologias", new object[] {
                        search,
                        selectedIndex,
                        codigo}, this.PesquisarPatologiasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the pathology search.
        /// </summary>
        private void OnPesquisarPatologiasOperationCompleted(object arg) {
            if ((this.PesquisarPatologiasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DataSet, when present, is the first item of Results.
                this.PesquisarPatologiasCompleted(this, new PesquisarPatologiasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/RegistarDadosNaoTratadosFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RegistarDadosNaoTratadosFechoDia(FechoDia fechoDia, MarcacaoFechoDia[] faltasNaoAssinaladas, MarcacaoFechoDia[] pendentesNaoFaturados, MarcacaoFechoDia[] dividasNaoTratadas) {
            // The three booking arrays are written as separate elements in this order, so passing
            // lists in the wrong positions sends them under the wrong element names without any
            // error on this side.
            object[] results = this.Invoke("RegistarDadosNaoTratadosFechoDia", new object[] {
                        fechoDia,
                        faltasNaoAssinaladas,
                        pendentesNaoFaturados,
                        dividasNaoTratadas});
            // (bool) unboxes element 0; a missing return value would throw NullReferenceException
            // here.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void RegistarDadosNaoTratadosFechoDiaAsync(FechoDia fechoDia, MarcacaoFechoDia[] faltasNaoAssinaladas, MarcacaoFechoDia[] pendentesNaoFaturados, MarcacaoFechoDia[] dividasNaoTratadas) {
            // Forwards the FechoDia and the three arrays with a null userState.
            this.RegistarDadosNaoTratadosFechoDiaAsync(fechoDia, faltasNaoAssinaladas, pendentesNaoFaturados, dividasNaoTratadas, null);
        }
        
        /// <remarks/>
        public void RegistarDadosNaoTratadosFechoDiaAsync(FechoDia fechoDia, MarcacaoFechoDia[] faltasNaoAssinaladas, MarcacaoFechoDia[] pendentesNaoFaturados, MarcacaoFechoDia[] dividasNaoTratadas, object userState) {
            // Creates the callback only on the first asynchronous call of this operation.
            if ((this.RegistarDadosNaoTratadosFechoDiaOperationCompleted == null)) {
                this.RegistarDadosNaoTratadosFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistarDadosNaoTratadosFechoDiaOperationCompleted);
            }
            // Non-blocking counterpart; the bool result arrives in the Completed event.
            this.InvokeAsync("RegistarDadosNaoTratadosFechoDia", new object[] {
                        fechoDia,
                        faltasNaoAssinaladas,
                        pendentesNaoFaturados,
                        dividasNaoTratadas}, this.RegistarDadosNaoTratadosFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the end of the unhandled-data registration to its typed event.
        /// </summary>
        private void OnRegistarDadosNaoTratadosFechoDiaOperationCompleted(object arg) {
            if ((this.RegistarDadosNaoTratadosFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A thrown server fault shows up here as Error rather than as an exception on the
                // caller's thread.
                this.RegistarDadosNaoTratadosFechoDiaCompleted(this, new RegistarDadosNaoTratadosFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/RegistarDividasFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RegistarDividasFechoDia(FechoDia fechoDia, CartaDividaFechoDia[] dividas) {
            // fechoDia first, then the CartaDividaFechoDia array; the order matches the wrapped
            // element order.
            object[] results = this.Invoke("RegistarDividasFechoDia", new object[] {
                        fechoDia,
                        dividas});
            // Unboxes the bool result; only a boxed bool is accepted.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void RegistarDividasFechoDiaAsync(FechoDia fechoDia, CartaDividaFechoDia[] dividas) {
            // Null userState overload.
            this.RegistarDividasFechoDiaAsync(fechoDia, dividas, null);
        }
        
        /// <remarks/>
        public void RegistarDividasFechoDiaAsync(FechoDia fechoDia, CartaDividaFechoDia[] dividas, object userState) {
            // Lazily assigns this operation's callback.
            if ((this.RegistarDividasFechoDiaOperationCompleted == null)) {
                this.RegistarDividasFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistarDividasFechoDiaOperationCompleted);
            }
            // Same two values and order as the blocking call.
            this.InvokeAsync("RegistarDividasFechoDia", new object[] {
                        fechoDia,
                        dividas}, this.RegistarDividasFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the debt registration.
        /// </summary>
        private void OnRegistarDividasFechoDiaOperationCompleted(object arg) {
            if ((this.RegistarDividasFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is whatever the caller passed, or null from the shorter overload.
                this.RegistarDividasFechoDiaCompleted(this, new RegistarDividasFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/RegistarFaturacaoMarcacaoFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RegistarFaturacaoMarcacaoFechoDia(FechoDia fechoDia, MarcacaoFechoDia marcacao, System.Guid pkFatura, bool enviaFaturaEmail) {
            // One MarcacaoFechoDia, not an array, plus the invoice key and the e-mail flag; all
            // four must stay in this order.
            object[] results = this.Invoke("RegistarFaturacaoMarcacaoFechoDia", new object[] {
                        fechoDia,
                        marcacao,
                        pkFatura,
                        enviaFaturaEmail});
            // Unboxes the bool result from element 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void RegistarFaturacaoMarcacaoFechoDiaAsync(FechoDia fechoDia, MarcacaoFechoDia marcacao, System.Guid pkFatura, bool enviaFaturaEmail) {
            // Forwards the four values with a null userState.
            this.RegistarFaturacaoMarcacaoFechoDiaAsync(fechoDia, marcacao, pkFatura, enviaFaturaEmail, null);
        }
        
        /// <remarks/>
        public void RegistarFaturacaoMarcacaoFechoDiaAsync(FechoDia fechoDia, MarcacaoFechoDia marcacao, System.Guid pkFatura, bool enviaFaturaEmail, object userState) {
            // The callback is built once and kept for reuse.
            if ((this.RegistarFaturacaoMarcacaoFechoDiaOperationCompleted == null)) {
                this.RegistarFaturacaoMarcacaoFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistarFaturacaoMarcacaoFechoDiaOperationCompleted);
            }
            // Sends the same four values as the blocking form.
            this.InvokeAsync("RegistarFaturacaoMarcacaoFechoDia", new object[] {
                        fechoDia,
                        marcacao,
                        pkFatura,
                        enviaFaturaEmail}, this.RegistarFaturacaoMarcacaoFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the single-booking billing registration.
        /// </summary>
        private void OnRegistarFaturacaoMarcacaoFechoDiaOperationCompleted(object arg) {
            if ((this.RegistarFaturacaoMarcacaoFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Carries Error and Cancelled through so handlers can detect a failed
                // registration.
                this.RegistarFaturacaoMarcacaoFechoDiaCompleted(this, new RegistarFaturacaoMarcacaoFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/RegistarProblemasFaturacaoFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RegistarProblemasFaturacaoFechoDia(FechoDia fechoDia, MarcacaoFechoDia[] marcacoes, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<short> motivo) {
            // motivo may be null. With IsNullable=true on the parameter, a null is written as an
            // element marked nil instead of being left out of the request.
            object[] results = this.Invoke("RegistarProblemasFaturacaoFechoDia", new object[] {
                        fechoDia,
                        marcacoes,
                        motivo});
            // Unboxes the bool result from element 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void RegistarProblemasFaturacaoFechoDiaAsync(FechoDia fechoDia, MarcacaoFechoDia[] marcacoes, System.Nullable<short> motivo) {
            // The Async overloads carry no XmlElement attribute on motivo; both Invoke and
            // InvokeAsync read the serialization metadata of the blocking method by operation
            // name, so a null motivo is sent the same way.
            this.RegistarProblemasFaturacaoFechoDiaAsync(fechoDia, marcacoes, motivo, null);
        }
        
        /// <remarks/>
        public void RegistarProblemasFaturacaoFechoDiaAsync(FechoDia fechoDia, MarcacaoFechoDia[] marcacoes, System.Nullable<short> motivo, object userState) {
            // Lazily creates the stored callback for this operation.
            if ((this.RegistarProblemasFaturacaoFechoDiaOperationCompleted == null)) {
                this.RegistarProblemasFaturacaoFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistarProblemasFaturacaoFechoDiaOperationCompleted);
            }
            // motivo goes in as a boxed Nullable: a null value becomes a null array slot, and a
            // set value becomes a boxed short.
            this.InvokeAsync("RegistarProblemasFaturacaoFechoDia", new object[] {
                        fechoDia,
                        marcacoes,
                        motivo}, this.RegistarProblemasFaturacaoFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the billing-problem registration.
        /// </summary>
        private void OnRegistarProblemasFaturacaoFechoDiaOperationCompleted(object arg) {
            if ((this.RegistarProblemasFaturacaoFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from the four completion values.
                this.RegistarProblemasFaturacaoFechoDiaCompleted(this, new RegistarProblemasFaturacaoFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ScheduleVacancies", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VacanciesSchedulingResult ScheduleVacancies(VacancyAndAgendaRules[] vacanciesAndAgendaRules, System.Guid pkPatient, int financialEntityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkHealthPlan, System.Guid pkPerson, string sqlUsername, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<AppointmentContactType> pkContactType) {
            // Seven arguments in signature order. pkHealthPlan and pkContactType are nullable and,
            // through their IsNullable attributes, are sent as nil elements when empty; the other
            // Guids are value types and are always sent.
            object[] results = this.Invoke("ScheduleVacancies", new object[] {
                        vacanciesAndAgendaRules,
                        pkPatient,
                        financialEntityCode,
                        pkHealthPlan,
                        pkPerson,
                        sqlUsername,
                        pkContactType});
            // The reference cast yields null if the response had no result object.
            return ((VacanciesSchedulingResult)(results[0]));
        }
        
        /// <remarks/>
        public void ScheduleVacanciesAsync(VacancyAndAgendaRules[] vacanciesAndAgendaRules, System.Guid pkPatient, int financialEntityCode, System.Nullable<System.Guid> pkHealthPlan, System.Guid pkPerson, string sqlUsername, System.Nullable<AppointmentContactType> pkContactType) {
            // Forwards all seven values with a null userState.
            this.ScheduleVacanciesAsync(vacanciesAndAgendaRules, pkPatient, financialEntityCode, pkHealthPlan, pkPerson, sqlUsername, pkContactType, null);
        }
        
        /// <remarks/>
        public void ScheduleVacanciesAsync(VacancyAndAgendaRules[] vacanciesAndAgendaRules, System.Guid pkPatient, int financialEntityCode, System.Nullable<System.Guid> pkHealthPlan, System.Guid pkPerson, string sqlUsername, System.Nullable<AppointmentContactType> pkContactType, object userState) {
            // The delegate is created once and kept for reuse.
            if ((this.ScheduleVacanciesOperationCompleted == null)) {
                this.ScheduleVacanciesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleVacanciesOperationCompleted);
            }
            // The argument order must match the blocking method, because the wrapped element names
            // come from the parameter in each position.
            this.InvokeAsync("ScheduleVacancies", new object[] {
                        vacanciesAndAgendaRules,
                        pkPatient,
                        financialEntityCode,
                        pkHealthPlan,
                        pkPerson,
                        sqlUsername,
                        pkContactType}, this.ScheduleVacanciesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for vacancy scheduling.
        /// </summary>
        private void OnScheduleVacanciesOperationCompleted(object arg) {
            if ((this.ScheduleVacanciesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The scheduling result, when present, is element 0 of Results.
                this.ScheduleVacanciesCompleted(this, new ScheduleVacanciesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/SistemaChamadaUtentesChamarSenhaPorPk", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChamadaUtenteResult SistemaChamadaUtentesChamarSenhaPorPk(string nomePC, System.Guid Pk, bool ProximasChamadas, System.Guid utilizador, System.Guid[] listaSistemaChamadas) {
            // In wrapped style the element names come from the parameter names, so the capitalized
            // Pk and ProximasChamadas go on the wire as written, and renaming them would change
            // the request.
            object[] results = this.Invoke("SistemaChamadaUtentesChamarSenhaPorPk", new object[] {
                        nomePC,
                        Pk,
                        ProximasChamadas,
                        utilizador,
                        listaSistemaChamadas});
            // Reference cast of the response object; null passes through.
            return ((ChamadaUtenteResult)(results[0]));
        }
        
        /// <remarks/>
        public void SistemaChamadaUtentesChamarSenhaPorPkAsync(string nomePC, System.Guid Pk, bool ProximasChamadas, System.Guid utilizador, System.Guid[] listaSistemaChamadas) {
            // Forwards all five values with a null userState.
            this.SistemaChamadaUtentesChamarSenhaPorPkAsync(nomePC, Pk, ProximasChamadas, utilizador, listaSistemaChamadas, null);
        }
        
        /// <remarks/>
        public void SistemaChamadaUtentesChamarSenhaPorPkAsync(string nomePC, System.Guid Pk, bool ProximasChamadas, System.Guid utilizador, System.Guid[] listaSistemaChamadas, object userState) {
            // Creates this operation's callback on first use.
            if ((this.SistemaChamadaUtentesChamarSenhaPorPkOperationCompleted == null)) {
                this.SistemaChamadaUtentesChamarSenhaPorPkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSistemaChamadaUtentesChamarSenhaPorPkOperationCompleted);
            }
            // Same five values, in the same order, as the blocking call.
            this.InvokeAsync("SistemaChamadaUtentesChamarSenhaPorPk", new object[] {
                        nomePC,
                        Pk,
                        ProximasChamadas,
                        utilizador,
                        listaSistemaChamadas}, this.SistemaChamadaUtentesChamarSenhaPorPkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the patient-calling operation.
        /// </summary>
        private void OnSistemaChamadaUtentesChamarSenhaPorPkOperationCompleted(object arg) {
            // Without a subscriber, the ChamadaUtenteResult and any error are discarded.
            if ((this.SistemaChamadaUtentesChamarSenhaPorPkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised through the synchronization context captured when
                // SistemaChamadaUtentesChamarSenhaPorPkAsync was called.
                this.SistemaChamadaUtentesChamarSenhaPorPkCompleted(this, new SistemaChamadaUtentesChamarSenhaPorPkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
