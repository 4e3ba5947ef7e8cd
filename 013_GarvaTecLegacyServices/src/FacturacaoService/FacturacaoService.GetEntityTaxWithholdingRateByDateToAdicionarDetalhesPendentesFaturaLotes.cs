#pragma warning disable 1591

namespace GarvaTec.LegacyServices.FacturacaoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class FacturacaoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void ActualizarDSDadosAlternativosEntidadesAsync(DSDadosAlternativosEntidades ds, object userState) {
            // The callback delegate is built on the first async call of this operation and kept in
            // the field, so later calls on the same client instance reuse it instead of allocating
            // a new one. It points back at the private handler below.
            if ((this.ActualizarDSDadosAlternativosEntidadesOperationCompleted == null)) {
                this.ActualizarDSDadosAlternativosEntidadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSDadosAlternativosEntidadesOperationCompleted);
            }
            // InvokeAsync sends the request without blocking. When the request finishes,
            // InvokeAsync posts the callback to the synchronization context captured at this call,
            // so a call started from a UI thread completes on that thread. The one-element array
            // makes ds the only SOAP argument.
            this.InvokeAsync("ActualizarDSDadosAlternativosEntidades", new object[] {
                        ds}, this.ActualizarDSDadosAlternativosEntidadesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the posted context once the call has finished. When nothing has subscribed to
        /// the Completed event, the outcome, including any error, is dropped without notice.
        /// </summary>
        private void OnActualizarDSDadosAlternativosEntidadesOperationCompleted(object arg) {
            if ((this.ActualizarDSDadosAlternativosEntidadesCompleted != null)) {
                // The state posted by the base class for calls started through InvokeAsync is an
                // InvokeCompletedEventArgs, which is why this cast is expected to hold.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This operation returns nothing, so plain AsyncCompletedEventArgs passes on only
                // the error, the cancellation flag and the user state. invokeArgs.Results is not
                // forwarded.
                this.ActualizarDSDadosAlternativosEntidadesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/GetEntityTaxWithholdingRateByDate", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaxWithholdingRate[] GetEntityTaxWithholdingRateByDate(int pkEntity, System.DateTime invoiceDateTime) {
            // Invoke blocks until the response arrives. The name string must equal this method's
            // name, because the base class finds the SOAP metadata from the attribute above by
            // that name. The array must list the arguments in parameter order, since they are
            // mapped by position. A SOAP fault returned by the server surfaces here as a
            // SoapException.
            object[] results = this.Invoke("GetEntityTaxWithholdingRateByDate", new object[] {
                        pkEntity,
                        invoiceDateTime});
            // results[0] is the deserialized return element. Example: pkEntity 42 with an invoice
            // date sends both values inside one wrapper element, and the returned list of rates is
            // cast here. A null element casts to null rather than to an empty array.
            return ((TaxWithholdingRate[])(results[0]));
        }
        
        /// <remarks/>
        public void GetEntityTaxWithholdingRateByDateAsync(int pkEntity, System.DateTime invoiceDateTime) {
            // With a null userState, completion events of overlapping calls to this operation
            // cannot be told apart by their user state.
            this.GetEntityTaxWithholdingRateByDateAsync(pkEntity, invoiceDateTime, null);
        }
        
        /// <remarks/>
        public void GetEntityTaxWithholdingRateByDateAsync(int pkEntity, System.DateTime invoiceDateTime, object userState) {
            // The lazy field is per client instance, so each new FacturacaoService builds its own
            // delegate on its first call of this operation.
            if ((this.GetEntityTaxWithholdingRateByDateOperationCompleted == null)) {
                this.GetEntityTaxWithholdingRateByDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEntityTaxWithholdingRateByDateOperationCompleted);
            }
            // invoiceDateTime is written as an XML dateTime, so its DateTimeKind decides whether a
            // local offset, a UTC marker or neither goes out with the value.
            this.InvokeAsync("GetEntityTaxWithholdingRateByDate", new object[] {
                        pkEntity,
                        invoiceDateTime}, this.GetEntityTaxWithholdingRateByDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler posted back by InvokeAsync for GetEntityTaxWithholdingRateByDate. Its shape
        /// matches the other handlers except for the event-argument type it builds.
        /// </summary>
        private void OnGetEntityTaxWithholdingRateByDateOperationCompleted(object arg) {
            if ((this.GetEntityTaxWithholdingRateByDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, the typed arguments receive invokeArgs.Results, the
                // raw object array of the response, so subscribers can reach the returned rates
                // through it together with Error and Cancelled.
                this.GetEntityTaxWithholdingRateByDateCompleted(this, new GetEntityTaxWithholdingRateByDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/GetTaxWithholdingRates", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaxWithholdingRate[] GetTaxWithholdingRates() {
            // An empty object array is still needed: Invoke expects one entry per parameter, and
            // this operation takes none.
            object[] results = this.Invoke("GetTaxWithholdingRates", new object[0]);
            // A null element casts to null here, so callers that iterate the rates should check
            // for null first.
            return ((TaxWithholdingRate[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTaxWithholdingRatesAsync() {
            // Forwards with a null userState, like the other short Async overloads.
            this.GetTaxWithholdingRatesAsync(null);
        }
        
        /// <remarks/>
        public void GetTaxWithholdingRatesAsync(object userState) {
            // The callback field for this operation is separate from those of the other
            // operations, so their completions never share a handler.
            if ((this.GetTaxWithholdingRatesOperationCompleted == null)) {
                this.GetTaxWithholdingRatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxWithholdingRatesOperationCompleted);
            }
            // No arguments go out, only the empty array, the posted callback and the caller's
            // userState.
            this.InvokeAsync("GetTaxWithholdingRates", new object[0], this.GetTaxWithholdingRatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// If the call fails, the error travels in invokeArgs.Error rather than being thrown. It
        /// reaches callers only when a handler is attached.
        /// </summary>
        private void OnGetTaxWithholdingRatesOperationCompleted(object arg) {
            if ((this.GetTaxWithholdingRatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is wrapped in the operation's own event-argument type, so
                // subscribers get the returned rates without touching InvokeCompletedEventArgs.
                this.GetTaxWithholdingRatesCompleted(this, new GetTaxWithholdingRatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ManageTaxWithholdingRate", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaxWithholdingRate ManageTaxWithholdingRate(TaxWithholdingRate taxWithholdingRate) {
            // The rate object is serialized as the single request argument. The reply is
            // deserialized into a new object, so the instance passed in is not updated by the
            // call; callers must use the return value to see what the server stored.
            object[] results = this.Invoke("ManageTaxWithholdingRate", new object[] {
                        taxWithholdingRate});
            // The cast is to a single TaxWithholdingRate, not an array; a null reply element
            // yields null.
            return ((TaxWithholdingRate)(results[0]));
        }
        
        /// <remarks/>
        public void ManageTaxWithholdingRateAsync(TaxWithholdingRate taxWithholdingRate) {
            // Forwards to the full overload with a null userState.
            this.ManageTaxWithholdingRateAsync(taxWithholdingRate, null);
        }
        
        /// <remarks/>
        public void ManageTaxWithholdingRateAsync(TaxWithholdingRate taxWithholdingRate, object userState) {
            // Built once per instance and then reused for every ManageTaxWithholdingRate async
            // call.
            if ((this.ManageTaxWithholdingRateOperationCompleted == null)) {
                this.ManageTaxWithholdingRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageTaxWithholdingRateOperationCompleted);
            }
            // The argument object is read when the request is serialized. If the caller changes it
            // before that happens, the changed values may be what is sent.
            this.InvokeAsync("ManageTaxWithholdingRate", new object[] {
                        taxWithholdingRate}, this.ManageTaxWithholdingRateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ManageTaxWithholdingRateCompleted only when there are subscribers; otherwise the
        /// returned rate is discarded.
        /// </summary>
        private void OnManageTaxWithholdingRateOperationCompleted(object arg) {
            if ((this.ManageTaxWithholdingRateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive the response array, whose first element holds the
                // rate returned by the server.
                this.ManageTaxWithholdingRateCompleted(this, new ManageTaxWithholdingRateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/GetEntityTaxWithholdingRates", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EntityTaxWithholdingRate[] GetEntityTaxWithholdingRates(int pkEntity) {
            // Only the int entity key is sent. The reply is read as EntityTaxWithholdingRate
            // items, a different type from the TaxWithholdingRate arrays returned by the two rate
            // queries above.
            object[] results = this.Invoke("GetEntityTaxWithholdingRates", new object[] {
                        pkEntity});
            // A cast failure here, from a type mismatch in the response, would surface as
            // InvalidCastException rather than as a SOAP fault.
            return ((EntityTaxWithholdingRate[])(results[0]));
        }
        
        /// <remarks/>
        public void GetEntityTaxWithholdingRatesAsync(int pkEntity) {
            // Forwards with a null userState.
            this.GetEntityTaxWithholdingRatesAsync(pkEntity, null);
        }
        
        /// <remarks/>
        public void GetEntityTaxWithholdingRatesAsync(int pkEntity, object userState) {
            // Lazily creates the callback for GetEntityTaxWithholdingRates on the first async
            // call.
            if ((this.GetEntityTaxWithholdingRatesOperationCompleted == null)) {
                this.GetEntityTaxWithholdingRatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEntityTaxWithholdingRatesOperationCompleted);
            }
            // pkEntity goes out as the only element, in the same position as in the blocking form.
            this.InvokeAsync("GetEntityTaxWithholdingRates", new object[] {
                        pkEntity}, this.GetEntityTaxWithholdingRatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the posted context; an unsubscribed event means the fetched list is dropped.
        /// </summary>
        private void OnGetEntityTaxWithholdingRatesOperationCompleted(object arg) {
            if ((this.GetEntityTaxWithholdingRatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState through unchanged into the typed
                // event arguments.
                this.GetEntityTaxWithholdingRatesCompleted(this, new GetEntityTaxWithholdingRatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ManageEntityTaxWithholdingRate", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EntityTaxWithholdingRate ManageEntityTaxWithholdingRate(EntityTaxWithholdingRate entityTaxWithholdingRate) {
            // Sends one EntityTaxWithholdingRate and returns the server's version as a separate
            // deserialized object.
            object[] results = this.Invoke("ManageEntityTaxWithholdingRate", new object[] {
                        entityTaxWithholdingRate});
            // The returned object, not the argument, is what reflects the stored state after this
            // call.
            return ((EntityTaxWithholdingRate)(results[0]));
        }
        
        /// <remarks/>
        public void ManageEntityTaxWithholdingRateAsync(EntityTaxWithholdingRate entityTaxWithholdingRate) {
            // Forwards to the full overload with a null userState.
            this.ManageEntityTaxWithholdingRateAsync(entityTaxWithholdingRate, null);
        }
        
        /// <remarks/>
        public void ManageEntityTaxWithholdingRateAsync(EntityTaxWithholdingRate entityTaxWithholdingRate, object userState) {
            // Same lazy creation; the handler bound here is
            // OnManageEntityTaxWithholdingRateOperationCompleted.
            if ((this.ManageEntityTaxWithholdingRateOperationCompleted == null)) {
                this.ManageEntityTaxWithholdingRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageEntityTaxWithholdingRateOperationCompleted);
            }
            // The single-element array matches the one parameter of the blocking method.
            this.InvokeAsync("ManageEntityTaxWithholdingRate", new object[] {
                        entityTaxWithholdingRate}, this.ManageEntityTaxWithholdingRateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked after the asynchronous call to ManageEntityTaxWithholdingRate has finished.
        /// </summary>
        private void OnManageEntityTaxWithholdingRateOperationCompleted(object arg) {
            if ((this.ManageEntityTaxWithholdingRateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments carry the response array, so subscribers can read the saved
                // entity rate from its first element.
                this.ManageEntityTaxWithholdingRateCompleted(this, new ManageEntityTaxWithholdingRateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/GetTaxWithholdingInvoicePrintInfo", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WithholdingPrintInfo GetTaxWithholdingInvoicePrintInfo(System.Guid pkInvoice) {
            // The invoice key is a Guid, unlike the int keys of the rate operations, and is
            // written into the XML as its string form.
            object[] results = this.Invoke("GetTaxWithholdingInvoicePrintInfo", new object[] {
                        pkInvoice});
            // The reply is read as one WithholdingPrintInfo object. The credit-note operation
            // below returns the same type.
            return ((WithholdingPrintInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetTaxWithholdingInvoicePrintInfoAsync(System.Guid pkInvoice) {
            // Forwards with a null userState.
            this.GetTaxWithholdingInvoicePrintInfoAsync(pkInvoice, null);
        }
        
        /// <remarks/>
        public void GetTaxWithholdingInvoicePrintInfoAsync(System.Guid pkInvoice, object userState) {
            // Callback for the invoice print-info operation, created once per client instance.
            if ((this.GetTaxWithholdingInvoicePrintInfoOperationCompleted == null)) {
                this.GetTaxWithholdingInvoicePrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxWithholdingInvoicePrintInfoOperationCompleted);
            }
            // Sends pkInvoice as the only argument.
            this.InvokeAsync("GetTaxWithholdingInvoicePrintInfo", new object[] {
                        pkInvoice}, this.GetTaxWithholdingInvoicePrintInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the invoice print-info call; it does nothing when no one listens.
        /// </summary>
        private void OnGetTaxWithholdingInvoicePrintInfoOperationCompleted(object arg) {
            if ((this.GetTaxWithholdingInvoicePrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the response array in GetTaxWithholdingInvoicePrintInfoCompletedEventArgs
                // for subscribers.
                this.GetTaxWithholdingInvoicePrintInfoCompleted(this, new GetTaxWithholdingInvoicePrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/GetTaxWithholdingCreditNotePrintInfo", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WithholdingPrintInfo GetTaxWithholdingCreditNotePrintInfo(System.Guid pkCreditNote, bool withDetails) {
            // Two arguments go out in this order: the credit-note Guid first, then withDetails.
            // Swapping them in the array would break the positional mapping to the parameters.
            object[] results = this.Invoke("GetTaxWithholdingCreditNotePrintInfo", new object[] {
                        pkCreditNote,
                        withDetails});
            // The same WithholdingPrintInfo type as the invoice variant; what withDetails changes
            // in it is decided by the server.
            return ((WithholdingPrintInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetTaxWithholdingCreditNotePrintInfoAsync(System.Guid pkCreditNote, bool withDetails) {
            // Forwards both arguments and a null userState.
            this.GetTaxWithholdingCreditNotePrintInfoAsync(pkCreditNote, withDetails, null);
        }
        
        /// <remarks/>
        public void GetTaxWithholdingCreditNotePrintInfoAsync(System.Guid pkCreditNote, bool withDetails, object userState) {
            // Lazily creates the callback for the credit-note print-info operation.
            if ((this.GetTaxWithholdingCreditNotePrintInfoOperationCompleted == null)) {
                this.GetTaxWithholdingCreditNotePrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxWithholdingCreditNotePrintInfoOperationCompleted);
            }
            // The array order here must match the blocking form: pkCreditNote, then withDetails.
            this.InvokeAsync("GetTaxWithholdingCreditNotePrintInfo", new object[] {
                        pkCreditNote,
                        withDetails}, this.GetTaxWithholdingCreditNotePrintInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the credit-note print-info call completes.
        /// </summary>
        private void OnGetTaxWithholdingCreditNotePrintInfoOperationCompleted(object arg) {
            if ((this.GetTaxWithholdingCreditNotePrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed arguments receive the raw results, with the print info at index 0.
                this.GetTaxWithholdingCreditNotePrintInfoCompleted(this, new GetTaxWithholdingCreditNotePrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/IsTaxWithholdingRateInUse", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsTaxWithholdingRateInUse(int pkTaxWithholdingRate) {
            // Sends the rate key and expects a boolean in reply.
            object[] results = this.Invoke("IsTaxWithholdingRateInUse", new object[] {
                        pkTaxWithholdingRate});
            // This is an unboxing cast: if results[0] were null, it would throw
            // NullReferenceException rather than return false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsTaxWithholdingRateInUseAsync(int pkTaxWithholdingRate) {
            // Forwards with a null userState.
            this.IsTaxWithholdingRateInUseAsync(pkTaxWithholdingRate, null);
        }
        
        /// <remarks/>
        public void IsTaxWithholdingRateInUseAsync(int pkTaxWithholdingRate, object userState) {
            // Callback for IsTaxWithholdingRateInUse, built on the first async call.
            if ((this.IsTaxWithholdingRateInUseOperationCompleted == null)) {
                this.IsTaxWithholdingRateInUseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsTaxWithholdingRateInUseOperationCompleted);
            }
            // The single int argument is boxed into the object array.
            this.InvokeAsync("IsTaxWithholdingRateInUse", new object[] {
                        pkTaxWithholdingRate}, this.IsTaxWithholdingRateInUseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the in-use check.
        /// </summary>
        private void OnIsTaxWithholdingRateInUseOperationCompleted(object arg) {
            if ((this.IsTaxWithholdingRateInUseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean stays boxed inside Results when it is handed to the typed event
                // arguments.
                this.IsTaxWithholdingRateInUseCompleted(this, new IsTaxWithholdingRateInUseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterMomentoFaturacaoPorContacto", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MomentoFaturacao ObterMomentoFaturacaoPorContacto(System.Guid pkContacto, int pkOrganizacao) {
            // Looks up a MomentoFaturacao by a contact Guid. pkOrganizacao here is an int, while
            // the lot-invoice methods take the organization key as a Guid.
            object[] results = this.Invoke("ObterMomentoFaturacaoPorContacto", new object[] {
                        pkContacto,
                        pkOrganizacao});
            // Returns one MomentoFaturacao, or null if the reply element is null.
            return ((MomentoFaturacao)(results[0]));
        }
        
        /// <remarks/>
        public void ObterMomentoFaturacaoPorContactoAsync(System.Guid pkContacto, int pkOrganizacao) {
            // Forwards both keys and a null userState.
            this.ObterMomentoFaturacaoPorContactoAsync(pkContacto, pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void ObterMomentoFaturacaoPorContactoAsync(System.Guid pkContacto, int pkOrganizacao, object userState) {
            // Lazily creates the callback for the contact-based lookup.
            if ((this.ObterMomentoFaturacaoPorContactoOperationCompleted == null)) {
                this.ObterMomentoFaturacaoPorContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterMomentoFaturacaoPorContactoOperationCompleted);
            }
            // Argument order is the contact Guid, then the organization int.
            this.InvokeAsync("ObterMomentoFaturacaoPorContacto", new object[] {
                        pkContacto,
                        pkOrganizacao}, this.ObterMomentoFaturacaoPorContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for ObterMomentoFaturacaoPorContacto.
        /// </summary>
        private void OnObterMomentoFaturacaoPorContactoOperationCompleted(object arg) {
            if ((this.ObterMomentoFaturacaoPorContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results for ObterMomentoFaturacaoPorContactoCompleted subscribers.
                this.ObterMomentoFaturacaoPorContactoCompleted(this, new ObterMomentoFaturacaoPorContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterMomentoFaturacao", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MomentoFaturacao ObterMomentoFaturacao(System.Guid pkMarcacao, int pkOrganizacao) {
            // Same return type as the contact lookup above, but keyed by pkMarcacao. Passing a
            // contact Guid here would send it under the wrong parameter.
            object[] results = this.Invoke("ObterMomentoFaturacao", new object[] {
                        pkMarcacao,
                        pkOrganizacao});
            // Cast to MomentoFaturacao from the first response element.
            return ((MomentoFaturacao)(results[0]));
        }
        
        /// <remarks/>
        public void ObterMomentoFaturacaoAsync(System.Guid pkMarcacao, int pkOrganizacao) {
            // Forwards with a null userState.
            this.ObterMomentoFaturacaoAsync(pkMarcacao, pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void ObterMomentoFaturacaoAsync(System.Guid pkMarcacao, int pkOrganizacao, object userState) {
            // Callback for ObterMomentoFaturacao, reused after its first creation.
            if ((this.ObterMomentoFaturacaoOperationCompleted == null)) {
                this.ObterMomentoFaturacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterMomentoFaturacaoOperationCompleted);
            }
            // Sends pkMarcacao first, then pkOrganizacao.
            this.InvokeAsync("ObterMomentoFaturacao", new object[] {
                        pkMarcacao,
                        pkOrganizacao}, this.ObterMomentoFaturacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for ObterMomentoFaturacao.
        /// </summary>
        private void OnObterMomentoFaturacaoOperationCompleted(object arg) {
            if ((this.ObterMomentoFaturacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed arguments get the raw results for subscribers.
                this.ObterMomentoFaturacaoCompleted(this, new ObterMomentoFaturacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/GetBillingWizardTimeRules", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BillingWizardTimeRule[] GetBillingWizardTimeRules(int pkOrganization) {
            // Fetches the time rules of one organization, keyed by an int here.
            object[] results = this.Invoke("GetBillingWizardTimeRules", new object[] {
                        pkOrganization});
            // Returns the rule array; a null element casts to null.
            return ((BillingWizardTimeRule[])(results[0]));
        }
        
        /// <remarks/>
        public void GetBillingWizardTimeRulesAsync(int pkOrganization) {
            // Forwards with a null userState.
            this.GetBillingWizardTimeRulesAsync(pkOrganization, null);
        }
        
        /// <remarks/>
        public void GetBillingWizardTimeRulesAsync(int pkOrganization, object userState) {
            // Lazily creates the callback for GetBillingWizardTimeRules.
            if ((this.GetBillingWizardTimeRulesOperationCompleted == null)) {
                this.GetBillingWizardTimeRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBillingWizardTimeRulesOperationCompleted);
            }
            // pkOrganization is the only argument.
            this.InvokeAsync("GetBillingWizardTimeRules", new object[] {
                        pkOrganization}, this.GetBillingWizardTimeRulesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the time-rules fetch.
        /// </summary>
        private void OnGetBillingWizardTimeRulesOperationCompleted(object arg) {
            if ((this.GetBillingWizardTimeRulesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results for GetBillingWizardTimeRulesCompleted.
                this.GetBillingWizardTimeRulesCompleted(this, new GetBillingWizardTimeRulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/UpdateBillingWizardTimeRules", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BillingWizardTimeRule[] UpdateBillingWizardTimeRules(BillingWizardTimeRule[] billingWizardTimeRules) {
            // The whole rule array is sent as one argument, and the reply is a separately
            // deserialized array. The caller's array is left as it was.
            object[] results = this.Invoke("UpdateBillingWizardTimeRules", new object[] {
                        billingWizardTimeRules});
            // Use this returned array for the state after the update.
            return ((BillingWizardTimeRule[])(results[0]));
        }
        
        /// <remarks/>
        public void UpdateBillingWizardTimeRulesAsync(BillingWizardTimeRule[] billingWizardTimeRules) {
            // Forwards with a null userState.
            this.UpdateBillingWizardTimeRulesAsync(billingWizardTimeRules, null);
        }
        
        /// <remarks/>
        public void UpdateBillingWizardTimeRulesAsync(BillingWizardTimeRule[] billingWizardTimeRules, object userState) {
            // Callback for UpdateBillingWizardTimeRules, created once per instance.
            if ((this.UpdateBillingWizardTimeRulesOperationCompleted == null)) {
                this.UpdateBillingWizardTimeRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateBillingWizardTimeRulesOperationCompleted);
            }
            // The array is wrapped in an outer object array, so it travels as a single SOAP
            // parameter rather than being spread into several.
            this.InvokeAsync("UpdateBillingWizardTimeRules", new object[] {
                        billingWizardTimeRules}, this.UpdateBillingWizardTimeRulesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the time-rules update.
        /// </summary>
        private void OnUpdateBillingWizardTimeRulesOperationCompleted(object arg) {
            if ((this.UpdateBillingWizardTimeRulesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the updated rules through the typed event arguments.
                this.UpdateBillingWizardTimeRulesCompleted(this, new UpdateBillingWizardTimeRulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/PrepareLotsInvoice", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PreparacaoFaturaLotesResult PrepareLotsInvoice(System.Guid pkOrganizacao, int pkEntidade, System.Guid pkAreaConvencao, string sqlUsername, System.Guid token) {
            // Five arguments are mapped by position: organization Guid, entity int, area Guid,
            // sqlUsername and token. The token comes last here but first in
            // AtualizarFaturaCredenciaisLotes, so each call must follow its own signature.
            object[] results = this.Invoke("PrepareLotsInvoice", new object[] {
                        pkOrganizacao,
                        pkEntidade,
                        pkAreaConvencao,
                        sqlUsername,
                        token});
            // Returns the preparation result as one PreparacaoFaturaLotesResult object.
            return ((PreparacaoFaturaLotesResult)(results[0]));
        }
        
        /// <remarks/>
        public void PrepareLotsInvoiceAsync(System.Guid pkOrganizacao, int pkEntidade, System.Guid pkAreaConvencao, string sqlUsername, System.Guid token) {
            // Forwards all five arguments and a null userState.
            this.PrepareLotsInvoiceAsync(pkOrganizacao, pkEntidade, pkAreaConvencao, sqlUsername, token, null);
        }
        
        /// <remarks/>
        public void PrepareLotsInvoiceAsync(System.Guid pkOrganizacao, int pkEntidade, System.Guid pkAreaConvencao, string sqlUsername, System.Guid token, object userState) {
            // Callback for PrepareLotsInvoice, built on the first async call.
            if ((this.PrepareLotsInvoiceOperationCompleted == null)) {
                this.PrepareLotsInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrepareLotsInvoiceOperationCompleted);
            }
            // The async form keeps the same argument order as the blocking form.
            this.InvokeAsync("PrepareLotsInvoice", new object[] {
                        pkOrganizacao,
                        pkEntidade,
                        pkAreaConvencao,
                        sqlUsername,
                        token}, this.PrepareLotsInvoiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the lot-invoice preparation.
        /// </summary>
        private void OnPrepareLotsInvoiceOperationCompleted(object arg) {
            if ((this.PrepareLotsInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results in PrepareLotsInvoiceCompletedEventArgs for subscribers.
                this.PrepareLotsInvoiceCompleted(this, new PrepareLotsInvoiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/AtualizarFaturaCredenciaisLotes", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AtualizarFaturaCredenciaisLotes(System.Guid token, System.Guid pkOrganization, int pkEntity, System.Guid pkAreaConvencao, System.Guid pkNewInvoice) {
            // This operation returns nothing, so Invoke's result array is ignored. Success means
            // only that no exception was thrown. The token Guid is the first argument here,
            // followed by organization, entity, area and the new invoice key.
            this.Invoke("AtualizarFaturaCredenciaisLotes", new object[] {
                        token,
                        pkOrganization,
                        pkEntity,
                        pkAreaConvencao,
                        pkNewInvoice});
        }
        
        /// <remarks/>
        public void AtualizarFaturaCredenciaisLotesAsync(System.Guid token, System.Guid pkOrganization, int pkEntity, System.Guid pkAreaConvencao, System.Guid pkNewInvoice) {
            // Forwards all five arguments and a null userState.
            this.AtualizarFaturaCredenciaisLotesAsync(token, pkOrganization, pkEntity, pkAreaConvencao, pkNewInvoice, null);
        }
        
        /// <remarks/>
        public void AtualizarFaturaCredenciaisLotesAsync(System.Guid token, System.Guid pkOrganization, int pkEntity, System.Guid pkAreaConvencao, System.Guid pkNewInvoice, object userState) {
            // Callback for AtualizarFaturaCredenciaisLotes, created once per instance.
            if ((this.AtualizarFaturaCredenciaisLotesOperationCompleted == null)) {
                this.AtualizarFaturaCredenciaisLotesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarFaturaCredenciaisLotesOperationCompleted);
            }
            // Argument order matches the blocking form, with the token first.
            this.InvokeAsync("AtualizarFaturaCredenciaisLotes", new object[] {
                        token,
                        pkOrganization,
                        pkEntity,
                        pkAreaConvencao,
                        pkNewInvoice}, this.AtualizarFaturaCredenciaisLotesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the credential update.
        /// </summary>
        private void OnAtualizarFaturaCredenciaisLotesOperationCompleted(object arg) {
            if ((this.AtualizarFaturaCredenciaisLotesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation, so only the error, the cancellation flag and the user state
                // reach subscribers.
                this.AtualizarFaturaCredenciaisLotesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/FinishLotsInvoice", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FinishLotsInvoice(System.Guid token) {
            // Sends only the token and returns nothing; a SOAP fault is thrown as an exception.
            this.Invoke("FinishLotsInvoice", new object[] {
                        token});
        }
        
        /// <remarks/>
        public void FinishLotsInvoiceAsync(System.Guid token) {
            // Forwards with a null userState.
            this.FinishLotsInvoiceAsync(token, null);
        }
        
        /// <remarks/>
        public void FinishLotsInvoiceAsync(System.Guid token, object userState) {
            // Callback for FinishLotsInvoice, reused after its first creation.
            if ((this.FinishLotsInvoiceOperationCompleted == null)) {
                this.FinishLotsInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFinishLotsInvoiceOperationCompleted);
            }
            // The token is the single argument.
            this.InvokeAsync("FinishLotsInvoice", new object[] {
                        token}, this.FinishLotsInvoiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for FinishLotsInvoice.
        /// </summary>
        private void OnFinishLotsInvoiceOperationCompleted(object arg) {
            if ((this.FinishLotsInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the other void operations, subscribers must check Error to know whether
                // the call succeeded.
                this.FinishLotsInvoiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/AdicionarDetalhesPendentesFaturaLotes", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AdicionarDetalhesPendentesFaturaLotes(System.Guid pkOrganizacao, int pkEntidade, System.Guid[] pksAtovalraLiosUtente) {
            // Sends the organization Guid, the entity int and the pksAtovalraLiosUtente Guid array
            // as three arguments. The array travels as one parameter and the reply is ignored.
            this.Invoke("AdicionarDetalhesPendentesFaturaLotes", new object[] {
                        pkOrganizacao,
                        pkEntidade,
                        pksAtovalraLiosUtente});
        }
        
        /// <remarks/>
        public void AdicionarDetalhesPendentesFaturaLotesAsync(System.Guid pkOrganizacao, int pkEntidade, System.Guid[] pksAtovalraLiosUtente) {
            // Forwards all three arguments with a null userState to the overload that takes
            // userState.
            this.AdicionarDetalhesPendentesFaturaLotesAsync(pkOrganizacao, pkEntidade, pksAtovalraLiosUtente, null);
        }
    }
}

#pragma warning restore 1591
