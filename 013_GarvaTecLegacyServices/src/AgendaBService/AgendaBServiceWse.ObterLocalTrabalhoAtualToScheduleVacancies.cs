/*
 * Wraps a remote agenda service as a SOAP client, written as a partial class, with operations for
 * lookups and for registering the outcome of a day's closing. Most operations have a synchronous
 * method that packs its arguments into an object array in parameter order, calls the inherited
 * Invoke and casts slot 0 of the reply to the declared return type. Every operation also has two
 * Async overloads that start the same call through InvokeAsync, naming a cached SendOrPostCallback
 * as the completion target. When the call ends, a private On...OperationCompleted handler casts
 * its argument to InvokeCompletedEventArgs and raises the matching public Completed event with
 * typed event args. The only state shared across calls is those lazily created callback fields and
 * the event subscriptions, so a caller must subscribe to an operation's Completed event before its
 * async call finishes or the outcome is dropped.
 */
namespace GarvaTec.LegacyServices.AgendaBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class AgendaBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// Forwards with a null userState, so the Completed handler sees UserState null and cannot
        /// tell apart two overlapping requests of this operation; use the four-argument overload
        /// when more than one may be in flight.
        /// </summary>
        public void ObterFechosDiaRealizadosAsync(System.DateTime inicio, System.DateTime fim, System.Guid pkUtilizador) {
            this.ObterFechosDiaRealizadosAsync(inicio, fim, pkUtilizador, null);
        }

        /// <summary>
        /// Starts the call and returns without waiting; the outcome, success or failure, only ever
        /// reaches the caller through ObterFechosDiaRealizadosCompleted.
        /// </summary>
        public void ObterFechosDiaRealizadosAsync(System.DateTime inicio, System.DateTime fim, System.Guid pkUtilizador, object userState) {
            // The delegate is built on the first async call and kept in the field, so later calls
            // reuse one instance instead of allocating a new callback each time.
            if ((this.ObterFechosDiaRealizadosOperationCompleted == null)) {
                this.ObterFechosDiaRealizadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterFechosDiaRealizadosOperationCompleted);
            }
            // The slots carry no names, so the order inicio, fim, pkUtilizador must match the
            // operation's parameter order; swapping inicio and fim would send the dates to the
            // wrong parameters without any error here.
            this.InvokeAsync("ObterFechosDiaRealizados", new object[] {
                        inicio,
                        fim,
                        pkUtilizador}, this.ObterFechosDiaRealizadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished async call; with no subscriber the handler does nothing, so a
        /// result or an Error from the server is silently lost.
        /// </summary>
        private void OnObterFechosDiaRealizadosOperationCompleted(object arg) {
            if ((this.ObterFechosDiaRealizadosCompleted != null)) {
                // SendOrPostCallback passes its state as object; the cast assumes the completion
                // data is always an InvokeCompletedEventArgs and would throw InvalidCastException
                // for any other type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed over unread and uncast, so a failed call still raises the
                // event, with Error set and Results not to be trusted; Cancelled and UserState are
                // copied as they arrived.
                this.ObterFechosDiaRealizadosCompleted(this, new ObterFechosDiaRealizadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Literal use with Wrapped style means the request body is one element named after the
        /// operation in the request namespace given here, with one child per parameter named after
        /// the C# parameter; renaming pessoa would change the element the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterLocalTrabalhoAtual", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid ObterLocalTrabalhoAtual(System.Guid pessoa) {
            // The single Guid is boxed into slot 0; Invoke returns only after the reply is read,
            // since its array is used on the next line.
            object[] results = this.Invoke("ObterLocalTrabalhoAtual", new object[] {
                        pessoa});
            // Unboxing to Guid needs a boxed Guid in slot 0: a null there throws
            // NullReferenceException and any other type throws InvalidCastException.
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Same as calling the two-argument overload with userState null; the event args for this
        /// call will then carry UserState null.
        /// </summary>
        public void ObterLocalTrabalhoAtualAsync(System.Guid pessoa) {
            this.ObterLocalTrabalhoAtualAsync(pessoa, null);
        }
        
        /// <summary>
        /// Nothing here waits for the reply; the Guid result is read later from the args of
        /// ObterLocalTrabalhoAtualCompleted.
        /// </summary>
        public void ObterLocalTrabalhoAtualAsync(System.Guid pessoa, object userState) {
            if ((this.ObterLocalTrabalhoAtualOperationCompleted == null)) {
                // Created once per client instance and reused by every later
                // ObterLocalTrabalhoAtual async call.
                this.ObterLocalTrabalhoAtualOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterLocalTrabalhoAtualOperationCompleted);
            }
            // The operation name string must stay equal to the one the synchronous method sends,
            // so both paths reach the same remote operation.
            this.InvokeAsync("ObterLocalTrabalhoAtual", new object[] {
                        pessoa}, this.ObterLocalTrabalhoAtualOperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires only when ObterLocalTrabalhoAtualCompleted has at least one subscriber at the
        /// moment the call ends; a subscriber added afterwards misses this result.
        /// </summary>
        private void OnObterLocalTrabalhoAtualOperationCompleted(object arg) {
            if ((this.ObterLocalTrabalhoAtualCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // userState comes back unchanged in UserState, which lets one handler match
                // replies to the requests that started them.
                this.ObterLocalTrabalhoAtualCompleted(this, new ObterLocalTrabalhoAtualCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a date and a list of agenda keys and gets back an array of MarcacaoFechoDia for
        /// that day.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterMarcacoesDividaFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MarcacaoFechoDia[] ObterMarcacoesDividaFechoDia(System.DateTime data, System.Guid[] pksAgendas) {
            // data goes in slot 0 and pksAgendas in slot 1; the array reference is placed in the
            // slot as is, without a copy.
            object[] results = this.Invoke("ObterMarcacoesDividaFechoDia", new object[] {
                        data,
                        pksAgendas});
            // Casting a reference type lets a null slot 0 pass through as a null array, unlike the
            // Guid unboxing above, so callers must check for null before iterating.
            return ((MarcacaoFechoDia[])(results[0]));
        }
        
        /// <summary>
        /// Delegates with userState null; see the four-argument overload for the flow.
        /// </summary>
        public void ObterMarcacoesDividaFechoDiaAsync(System.DateTime data, System.Guid[] pksAgendas) {
            this.ObterMarcacoesDividaFechoDiaAsync(data, pksAgendas, null);
        }
        
        /// <summary>
        /// Shares its pattern with the other Async pairs: lazy callback, then InvokeAsync with the
        /// same slot order as the synchronous method.
        /// </summary>
        public void ObterMarcacoesDividaFechoDiaAsync(System.DateTime data, System.Guid[] pksAgendas, object userState) {
            // The null check keeps one cached delegate for this operation across all calls on this
            // instance.
            if ((this.ObterMarcacoesDividaFechoDiaOperationCompleted == null)) {
                this.ObterMarcacoesDividaFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterMarcacoesDividaFechoDiaOperationCompleted);
            }
            // Slot order data, pksAgendas mirrors ObterMarcacoesDividaFechoDia; the two must be
            // kept in step when parameters change.
            this.InvokeAsync("ObterMarcacoesDividaFechoDia", new object[] {
                        data,
                        pksAgendas}, this.ObterMarcacoesDividaFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for ObterMarcacoesDividaFechoDia; skipped entirely when the event has no
        /// subscriber.
        /// </summary>
        private void OnObterMarcacoesDividaFechoDiaOperationCompleted(object arg) {
            if ((this.ObterMarcacoesDividaFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array; the MarcacaoFechoDia array is slot
                // 0 of it when the call succeeded.
                this.ObterMarcacoesDividaFechoDiaCompleted(this, new ObterMarcacoesDividaFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like ObterMarcacoesDividaFechoDia but with a third argument, pkOrganizacao, and a
        /// separate remote operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterMarcacoesPorFaturarFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MarcacaoFechoDia[] ObterMarcacoesPorFaturarFechoDia(System.DateTime data, System.Guid[] pksAgendas, System.Guid pkOrganizacao) {
            // Three slots: data at 0, pksAgendas at 1, pkOrganizacao at 2; a missing or extra slot
            // would break the match with the operation's parameters.
            object[] results = this.Invoke("ObterMarcacoesPorFaturarFechoDia", new object[] {
                        data,
                        pksAgendas,
                        pkOrganizacao});
            // A null reply becomes a null array here rather than an exception.
            return ((MarcacaoFechoDia[])(results[0]));
        }
        
        /// <summary>
        /// userState defaults to null, so overlapping calls cannot be told apart in the Completed
        /// handler.
        /// </summary>
        public void ObterMarcacoesPorFaturarFechoDiaAsync(System.DateTime data, System.Guid[] pksAgendas, System.Guid pkOrganizacao) {
            this.ObterMarcacoesPorFaturarFechoDiaAsync(data, pksAgendas, pkOrganizacao, null);
        }
        
        /// <summary>
        /// Arguments are captured in the array at call time; for pksAgendas the array reference is
        /// captured, not a copy.
        /// </summary>
        public void ObterMarcacoesPorFaturarFechoDiaAsync(System.DateTime data, System.Guid[] pksAgendas, System.Guid pkOrganizacao, object userState) {
            // The delegate field is set only once; later calls see it non-null and skip this step.
            if ((this.ObterMarcacoesPorFaturarFechoDiaOperationCompleted == null)) {
                this.ObterMarcacoesPorFaturarFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterMarcacoesPorFaturarFechoDiaOperationCompleted);
            }
            // The same three slots in the same order as the synchronous method, so both paths send
            // identical requests.
            this.InvokeAsync("ObterMarcacoesPorFaturarFechoDia", new object[] {
                        data,
                        pksAgendas,
                        pkOrganizacao}, this.ObterMarcacoesPorFaturarFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the call for unbilled bookings ends; a missing subscriber means the outcome is
        /// dropped.
        /// </summary>
        private void OnObterMarcacoesPorFaturarFechoDiaOperationCompleted(object arg) {
            if ((this.ObterMarcacoesPorFaturarFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed on so the handler can check them before reading
                // any result.
                this.ObterMarcacoesPorFaturarFechoDiaCompleted(this, new ObterMarcacoesPorFaturarFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same argument shape as ObterMarcacoesDividaFechoDia, date plus agenda keys, but it calls
        /// a different remote operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterMarcacoesUtenteNaoChegouFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MarcacaoFechoDia[] ObterMarcacoesUtenteNaoChegouFechoDia(System.DateTime data, System.Guid[] pksAgendas) {
            // data at slot 0 and pksAgendas at slot 1.
            object[] results = this.Invoke("ObterMarcacoesUtenteNaoChegouFechoDia", new object[] {
                        data,
                        pksAgendas});
            // As with the other array results, null comes through as null.
            return ((MarcacaoFechoDia[])(results[0]));
        }
        
        /// <summary>
        /// Shorthand for the three-argument overload with userState null.
        /// </summary>
        public void ObterMarcacoesUtenteNaoChegouFechoDiaAsync(System.DateTime data, System.Guid[] pksAgendas) {
            this.ObterMarcacoesUtenteNaoChegouFechoDiaAsync(data, pksAgendas, null);
        }
        
        /// <summary>
        /// Returns at once; results come through ObterMarcacoesUtenteNaoChegouFechoDiaCompleted.
        /// </summary>
        public void ObterMarcacoesUtenteNaoChegouFechoDiaAsync(System.DateTime data, System.Guid[] pksAgendas, object userState) {
            // Lazy creation of the callback, reused by later calls for this operation.
            if ((this.ObterMarcacoesUtenteNaoChegouFechoDiaOperationCompleted == null)) {
                this.ObterMarcacoesUtenteNaoChegouFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterMarcacoesUtenteNaoChegouFechoDiaOperationCompleted);
            }
            // Operation name and slot order match the synchronous method exactly.
            this.InvokeAsync("ObterMarcacoesUtenteNaoChegouFechoDia", new object[] {
                        data,
                        pksAgendas}, this.ObterMarcacoesUtenteNaoChegouFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing without a subscriber, so errors from this call are not reported anywhere
        /// else.
        /// </summary>
        private void OnObterMarcacoesUtenteNaoChegouFechoDiaOperationCompleted(object arg) {
            if ((this.ObterMarcacoesUtenteNaoChegouFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised with this client as sender, so one handler can serve several
                // client instances.
                this.ObterMarcacoesUtenteNaoChegouFechoDiaCompleted(this, new ObterMarcacoesUtenteNaoChegouFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single Guid and returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterNumConsultaCPC", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObterNumConsultaCPC(System.Guid pkRequisicao) {
            // One slot, pkRequisicao.
            object[] results = this.Invoke("ObterNumConsultaCPC", new object[] {
                        pkRequisicao});
            // A string cast accepts null, so an empty reply gives null rather than an exception; a
            // non-string value in slot 0 throws InvalidCastException.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// userState null; see the two-argument overload.
        /// </summary>
        public void ObterNumConsultaCPCAsync(System.Guid pkRequisicao) {
            this.ObterNumConsultaCPCAsync(pkRequisicao, null);
        }
        
        /// <summary>
        /// Reuses the cached delegate after the first call.
        /// </summary>
        public void ObterNumConsultaCPCAsync(System.Guid pkRequisicao, object userState) {
            // The delegate is created only when the field is still null.
            if ((this.ObterNumConsultaCPCOperationCompleted == null)) {
                this.ObterNumConsultaCPCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterNumConsultaCPCOperationCompleted);
            }
            // Sends the same one-slot array as the synchronous method.
            this.InvokeAsync("ObterNumConsultaCPC", new object[] {
                        pkRequisicao}, this.ObterNumConsultaCPCOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for ObterNumConsultaCPC; no subscriber means no notification.
        /// </summary>
        private void OnObterNumConsultaCPCOperationCompleted(object arg) {
            if ((this.ObterNumConsultaCPCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged.
                this.ObterNumConsultaCPCCompleted(this, new ObterNumConsultaCPCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same signature as ObterNumConsultaCPC but bound to its own action and operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterNumConsultaCPCAnalises", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObterNumConsultaCPCAnalises(System.Guid pkRequisicao) {
            // Only the operation name differs from ObterNumConsultaCPC; the one slot holds the
            // Guid.
            object[] results = this.Invoke("ObterNumConsultaCPCAnalises", new object[] {
                        pkRequisicao});
            // Null passes through the string cast.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// userState null.
        /// </summary>
        public void ObterNumConsultaCPCAnalisesAsync(System.Guid pkRequisicao) {
            this.ObterNumConsultaCPCAnalisesAsync(pkRequisicao, null);
        }
        
        /// <summary>
        /// Async form with caller state carried to the Completed event.
        /// </summary>
        public void ObterNumConsultaCPCAnalisesAsync(System.Guid pkRequisicao, object userState) {
            // Set once, then reused.
            if ((this.ObterNumConsultaCPCAnalisesOperationCompleted == null)) {
                this.ObterNumConsultaCPCAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterNumConsultaCPCAnalisesOperationCompleted);
            }
            // The name string selects this operation rather than ObterNumConsultaCPC.
            this.InvokeAsync("ObterNumConsultaCPCAnalises", new object[] {
                        pkRequisicao}, this.ObterNumConsultaCPCAnalisesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterNumConsultaCPCAnalisesCompleted only if it has subscribers.
        /// </summary>
        private void OnObterNumConsultaCPCAnalisesOperationCompleted(object arg) {
            if ((this.ObterNumConsultaCPCAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in the typed args for this operation.
                this.ObterNumConsultaCPCAnalisesCompleted(this, new ObterNumConsultaCPCAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action is a constant expression, the first literal joined with an empty string, so
        /// its value is the first literal alone; attribute arguments must be constants, which this
        /// is.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterNumConsultaCPCAnalisesModuloDinamicoAnalises" +
            "", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObterNumConsultaCPCAnalisesModuloDinamicoAnalises(int pkRequisicao) {
            // The int is boxed into the one slot.
            object[] results = this.Invoke("ObterNumConsultaCPCAnalisesModuloDinamicoAnalises", new object[] {
                        pkRequisicao});
            // Null or a string passes the cast; any other type throws InvalidCastException.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with userState null.
        /// </summary>
        public void ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesAsync(int pkRequisicao) {
            this.ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesAsync(pkRequisicao, null);
        }
        
        /// <summary>
        /// The int argument is boxed into the array the same way as in the synchronous call.
        /// </summary>
        public void ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesAsync(int pkRequisicao, object userState) {
            // First call builds the callback; later calls reuse it.
            if ((this.ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesOperationCompleted == null)) {
                this.ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterNumConsultaCPCAnalisesModuloDinamicoAnalisesOperationCompleted);
            }
            // This name string is the long operation name and must match the synchronous method's.
            this.InvokeAsync("ObterNumConsultaCPCAnalisesModuloDinamicoAnalises", new object[] {
                        pkRequisicao}, this.ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs only when a subscriber exists at completion time.
        /// </summary>
        private void OnObterNumConsultaCPCAnalisesModuloDinamicoAnalisesOperationCompleted(object arg) {
            if ((this.ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion data on unchanged.
                this.ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesCompleted(this, new ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends an array of patient keys and returns a single count as long.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterNumeroAtividadesFuturas", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long ObterNumeroAtividadesFuturas(System.Guid[] utentes) {
            // The whole Guid array goes in one slot.
            object[] results = this.Invoke("ObterNumeroAtividadesFuturas", new object[] {
                        utentes});
            // Unboxing to long needs a boxed long exactly: a boxed int would throw
            // InvalidCastException, and a null would throw NullReferenceException.
            return ((long)(results[0]));
        }

        /// <summary>
        /// userState null.
        /// </summary>
        public void ObterNumeroAtividadesFuturasAsync(System.Guid[] utentes) {
            this.ObterNumeroAtividadesFuturasAsync(utentes, null);
        }

        /// <summary>
        /// Starts the count request without blocking.
        /// </summary>
        public void ObterNumeroAtividadesFuturasAsync(System.Guid[] utentes, object userState) {
            // Lazy, single creation of the callback.
            if ((this.ObterNumeroAtividadesFuturasOperationCompleted == null)) {
                this.ObterNumeroAtividadesFuturasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterNumeroAtividadesFuturasOperationCompleted);
            }
            // One slot holding the utentes array, as in the synchronous call.
            this.InvokeAsync("ObterNumeroAtividadesFuturas", new object[] {
                        utentes}, this.ObterNumeroAtividadesFuturasOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for the count; dropped when nobody listens.
        /// </summary>
        private void OnObterNumeroAtividadesFuturasOperationCompleted(object arg) {
            if ((this.ObterNumeroAtividadesFuturasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The count, if any, is slot 0 of Results in these args.
                this.ObterNumeroAtividadesFuturasCompleted(this, new ObterNumeroAtividadesFuturasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DataSet, so the caller reads rows and columns, not a typed object;
        /// selectedIndex is a short, so an int variable needs an explicit cast while a constant
        /// literal in range converts implicitly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/PesquisarPatologias", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet PesquisarPatologias(string search, short selectedIndex, string codigo) {
            // Slots in order: search, selectedIndex, codigo; the short is boxed as short.
            object[] results = this.Invoke("PesquisarPatologias", new object[] {
                        search,
                        selectedIndex,
                        codigo});
            // A null reply gives a null DataSet; callers must check before reading Tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with userState null.
        /// </summary>
        public void PesquisarPatologiasAsync(string search, short selectedIndex, string codigo) {
            this.PesquisarPatologiasAsync(search, selectedIndex, codigo, null);
        }
        
        /// <summary>
        /// Same three slots as the synchronous search.
        /// </summary>
        public void PesquisarPatologiasAsync(string search, short selectedIndex, string codigo, object userState) {
            // Set once per instance.
            if ((this.PesquisarPatologiasOperationCompleted == null)) {
                this.PesquisarPatologiasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPesquisarPatologiasOperationCompleted);
            }
            // Argument order must stay search, selectedIndex, codigo.
            this.InvokeAsync("PesquisarPatologias", new object[] {
                        search,
                        selectedIndex,
                        codigo}, this.PesquisarPatologiasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the search; no subscriber, no notification.
        /// </summary>
        private void OnPesquisarPatologiasOperationCompleted(object arg) {
            if ((this.PesquisarPatologiasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DataSet arrives as slot 0 of Results when there is no Error.
                this.PesquisarPatologiasCompleted(this, new PesquisarPatologiasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the closing record plus three arrays of bookings, then a bool comes back from the
        /// service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/RegistarDadosNaoTratadosFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RegistarDadosNaoTratadosFechoDia(FechoDia fechoDia, MarcacaoFechoDia[] faltasNaoAssinaladas, MarcacaoFechoDia[] pendentesNaoFaturados, MarcacaoFechoDia[] dividasNaoTratadas) {
            // Four slots: fechoDia, then the three arrays in the order they are declared.
            object[] results = this.Invoke("RegistarDadosNaoTratadosFechoDia", new object[] {
                        fechoDia,
                        faltasNaoAssinaladas,
                        pendentesNaoFaturados,
                        dividasNaoTratadas});
            // Unboxing to bool: null throws NullReferenceException and any other type throws
            // InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// userState null.
        /// </summary>
        public void RegistarDadosNaoTratadosFechoDiaAsync(FechoDia fechoDia, MarcacaoFechoDia[] faltasNaoAssinaladas, MarcacaoFechoDia[] pendentesNaoFaturados, MarcacaoFechoDia[] dividasNaoTratadas) {
            this.RegistarDadosNaoTratadosFechoDiaAsync(fechoDia, faltasNaoAssinaladas, pendentesNaoFaturados, dividasNaoTratadas, null);
        }
        
        /// <summary>
        /// Starts the registration without waiting; the bool outcome reaches the caller only
        /// through the Completed event.
        /// </summary>
        public void RegistarDadosNaoTratadosFechoDiaAsync(FechoDia fechoDia, MarcacaoFechoDia[] faltasNaoAssinaladas, MarcacaoFechoDia[] pendentesNaoFaturados, MarcacaoFechoDia[] dividasNaoTratadas, object userState) {
            // The null check builds the delegate on the first call only.
            if ((this.RegistarDadosNaoTratadosFechoDiaOperationCompleted == null)) {
                this.RegistarDadosNaoTratadosFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistarDadosNaoTratadosFechoDiaOperationCompleted);
            }
            // The three arrays must stay in this order; swapping two would file bookings under the
            // wrong heading at the service with no error here.
            this.InvokeAsync("RegistarDadosNaoTratadosFechoDia", new object[] {
                        fechoDia,
                        faltasNaoAssinaladas,
                        pendentesNaoFaturados,
                        dividasNaoTratadas}, this.RegistarDadosNaoTratadosFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for this registration; with no subscriber, a false result or an Error goes
        /// unseen.
        /// </summary>
        private void OnRegistarDadosNaoTratadosFechoDiaOperationCompleted(object arg) {
            if ((this.RegistarDadosNaoTratadosFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args receive the raw completion data.
                this.RegistarDadosNaoTratadosFechoDiaCompleted(this, new RegistarDadosNaoTratadosFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a closing record and an array of CartaDividaFechoDia; returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/RegistarDividasFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RegistarDividasFechoDia(FechoDia fechoDia, CartaDividaFechoDia[] dividas) {
            // fechoDia at slot 0, dividas at slot 1.
            object[] results = this.Invoke("RegistarDividasFechoDia", new object[] {
                        fechoDia,
                        dividas});
            // The same bool unboxing rule applies: only a boxed bool in slot 0 succeeds.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with userState null.
        /// </summary>
        public void RegistarDividasFechoDiaAsync(FechoDia fechoDia, CartaDividaFechoDia[] dividas) {
            this.RegistarDividasFechoDiaAsync(fechoDia, dividas, null);
        }
        
        /// <summary>
        /// Async form of RegistarDividasFechoDia.
        /// </summary>
        public void RegistarDividasFechoDiaAsync(FechoDia fechoDia, CartaDividaFechoDia[] dividas, object userState) {
            // Lazily set, then reused.
            if ((this.RegistarDividasFechoDiaOperationCompleted == null)) {
                this.RegistarDividasFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistarDividasFechoDiaOperationCompleted);
            }
            // Slot order matches the synchronous method.
            this.InvokeAsync("RegistarDividasFechoDia", new object[] {
                        fechoDia,
                        dividas}, this.RegistarDividasFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RegistarDividasFechoDiaCompleted when it has subscribers.
        /// </summary>
        private void OnRegistarDividasFechoDiaOperationCompleted(object arg) {
            if ((this.RegistarDividasFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion data is copied into the typed args.
                this.RegistarDividasFechoDiaCompleted(this, new RegistarDividasFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one booking rather than an array, plus an invoice key and a flag that is sent as
        /// its own slot.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/RegistarFaturacaoMarcacaoFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RegistarFaturacaoMarcacaoFechoDia(FechoDia fechoDia, MarcacaoFechoDia marcacao, System.Guid pkFatura, bool enviaFaturaEmail) {
            // Slots: fechoDia, marcacao, pkFatura, enviaFaturaEmail; the bool and Guid are boxed.
            object[] results = this.Invoke("RegistarFaturacaoMarcacaoFechoDia", new object[] {
                        fechoDia,
                        marcacao,
                        pkFatura,
                        enviaFaturaEmail});
            // A bool result, unboxed the same way as the other registrations.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// userState null.
        /// </summary>
        public void RegistarFaturacaoMarcacaoFechoDiaAsync(FechoDia fechoDia, MarcacaoFechoDia marcacao, System.Guid pkFatura, bool enviaFaturaEmail) {
            this.RegistarFaturacaoMarcacaoFechoDiaAsync(fechoDia, marcacao, pkFatura, enviaFaturaEmail, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once.
        /// </summary>
        public void RegistarFaturacaoMarcacaoFechoDiaAsync(FechoDia fechoDia, MarcacaoFechoDia marcacao, System.Guid pkFatura, bool enviaFaturaEmail, object userState) {
            // Delegate created only on first use.
            if ((this.RegistarFaturacaoMarcacaoFechoDiaOperationCompleted == null)) {
                this.RegistarFaturacaoMarcacaoFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistarFaturacaoMarcacaoFechoDiaOperationCompleted);
            }
            // Four slots in the same order as the synchronous call.
            this.InvokeAsync("RegistarFaturacaoMarcacaoFechoDia", new object[] {
                        fechoDia,
                        marcacao,
                        pkFatura,
                        enviaFaturaEmail}, this.RegistarFaturacaoMarcacaoFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for this registration; skipped with no subscriber.
        /// </summary>
        private void OnRegistarFaturacaoMarcacaoFechoDiaOperationCompleted(object arg) {
            if ((this.RegistarFaturacaoMarcacaoFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState to the typed args.
                this.RegistarFaturacaoMarcacaoFechoDiaCompleted(this, new RegistarFaturacaoMarcacaoFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// motivo is short? with IsNullable true, so a null is sent as an element marked xsi:nil
        /// instead of being left out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/RegistarProblemasFaturacaoFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RegistarProblemasFaturacaoFechoDia(FechoDia fechoDia, MarcacaoFechoDia[] marcacoes, [System.Xml.Serialization.XmlElementAttribute(IsNullable= true)] System.Nullable<short> motivo) {
            // A null motivo is boxed as a null reference; a value such as 3 is boxed as a short.
            object[] results = this.Invoke("RegistarProblemasFaturacaoFechoDia", new object[] {
                        fechoDia,
                        marcacoes,
                        motivo});
            // Bool result, same unboxing rule.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with userState null; motivo may still be null here.
        /// </summary>
        public void RegistarProblemasFaturacaoFechoDiaAsync(FechoDia fechoDia, MarcacaoFechoDia[] marcacoes, System.Nullable<short> motivo) {
            this.RegistarProblemasFaturacaoFechoDiaAsync(fechoDia, marcacoes, motivo, null);
        }
        
        /// <summary>
        /// Same three slots as the synchronous method.
        /// </summary>
        public void RegistarProblemasFaturacaoFechoDiaAsync(FechoDia fechoDia, MarcacaoFechoDia[] marcacoes, System.Nullable<short> motivo, object userState) {
            // Set once, then reused.
            if ((this.RegistarProblemasFaturacaoFechoDiaOperationCompleted == null)) {
                this.RegistarProblemasFaturacaoFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistarProblemasFaturacaoFechoDiaOperationCompleted);
            }
            // fechoDia, marcacoes, motivo in that order.
            this.InvokeAsync("RegistarProblemasFaturacaoFechoDia", new object[] {
                        fechoDia,
                        marcacoes,
                        motivo}, this.RegistarProblemasFaturacaoFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the problems registration; no subscriber, no notification.
        /// </summary>
        private void OnRegistarProblemasFaturacaoFechoDiaOperationCompleted(object arg) {
            if ((this.RegistarProblemasFaturacaoFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in the typed args.
                this.RegistarProblemasFaturacaoFechoDiaCompleted(this, new RegistarProblemasFaturacaoFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// pkHealthPlan and pkContactType are nullable and marked IsNullable true, so each is sent
        /// as an xsi:nil element when it has no value, while the other five parameters are required
        /// value or reference types.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ScheduleVacancies", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VacanciesSchedulingResult ScheduleVacancies(VacancyAndAgendaRules[] vacanciesAndAgendaRules, System.Guid pkPatient, int financialEntityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Guid? pkHealthPlan, System.Guid pkPerson, string sqlUsername, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] AppointmentContactType? pkContactType) {
            // Seven slots in declaration order: for example pkHealthPlan lands at index 3 and
            // pkContactType at index 6; a null nullable is boxed as a null reference in its slot.
            object[] results = this.Invoke("ScheduleVacancies", new object[] {
                        vacanciesAndAgendaRules,
                        pkPatient,
                        financialEntityCode,
                        pkHealthPlan,
                        pkPerson,
                        sqlUsername,
                        pkContactType});
            // A reference cast, so a null reply becomes a null VacanciesSchedulingResult rather
            // than an exception.
            return ((VacanciesSchedulingResult)(results[0]));
        }
        
        /// <summary>
        /// System.Nullable&lt;System.Guid&gt; and Guid? are the same type, so these overloads take
        /// the same values as the synchronous method.
        /// </summary>
        public void ScheduleVacanciesAsync(VacancyAndAgendaRules[] vacanciesAndAgendaRules, System.Guid pkPatient, int financialEntityCode, System.Nullable<System.Guid> pkHealthPlan, System.Guid pkPerson, string sqlUsername, System.Nullable<AppointmentContactType> pkContactType) {
            this.ScheduleVacanciesAsync(vacanciesAndAgendaRules, pkPatient, financialEntityCode, pkHealthPlan, pkPerson, sqlUsername, pkContactType, null);
        }
        
        /// <summary>
        /// Starts scheduling without waiting; the result arrives through
        /// ScheduleVacanciesCompleted.
        /// </summary>
        public void ScheduleVacanciesAsync(VacancyAndAgendaRules[] vacanciesAndAgendaRules, System.Guid pkPatient, int financialEntityCode, System.Nullable<System.Guid> pkHealthPlan, System.Guid pkPerson, string sqlUsername, System.Nullable<AppointmentContactType> pkContactType, object userState) {
            // The delegate is built only on the first call.
            if ((this.ScheduleVacanciesOperationCompleted == null)) {
                this.ScheduleVacanciesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleVacanciesOperationCompleted);
            }
            // Same seven slots, in the same order, as the synchronous ScheduleVacancies.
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
        /// Completion for scheduling; dropped when nobody is subscribed.
        /// </summary>
        private void OnScheduleVacanciesOperationCompleted(object arg) {
            if ((this.ScheduleVacanciesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The VacanciesSchedulingResult, if the call succeeded, is slot 0 of the Results
                // handed to these args.
                this.ScheduleVacanciesCompleted(this, new ScheduleVacanciesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
