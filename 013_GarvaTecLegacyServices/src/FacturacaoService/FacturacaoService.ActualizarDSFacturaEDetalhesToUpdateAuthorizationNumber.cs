/*
 * Turns a set of remote SOAP operations into typed C# calls, each sent over HTTP by the
 * SoapHttpClientProtocol base class as a document/literal wrapped message. Most operations come in
 * two forms: a blocking method that calls Invoke and unpacks the returned object array, and a pair
 * of Async overloads that call InvokeAsync and later raise a Completed event through a private
 * callback. Each operation keeps its callback delegate in a field of the class, created on the
 * first async call and reused afterwards. A Completed handler must be attached before an async
 * call finishes, or its outcome is dropped.
 */
namespace GarvaTec.LegacyServices.FacturacaoService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class FacturacaoService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The attribute sets the SOAP action and the request and response namespaces. In wrapped
        /// style the parameter names ds and sqlUsername become the element names inside the
        /// request, so renaming a parameter changes the message the server receives even though
        /// callers still compile.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSFacturaEDetalhes", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSFacturaEDetalhes(DS_ObterFacturaEDetalhes ds, string sqlUsername) {
            // Invoke looks this method up by the name string and serializes the array in the order
            // of the method's parameters, so the string must match the method name and the array
            // must follow the signature. There is no return value or out parameter, so the result
            // array is ignored. A SOAP fault from the server surfaces as an exception thrown from
            // here.
            this.Invoke("ActualizarDSFacturaEDetalhes", new object[] {
                        ds,
                        sqlUsername});
        }
        
        /// <summary>
        /// Starts the same operation with a null userState; the request runs in the background and
        /// this method returns at once, with the outcome reported only through
        /// ActualizarDSFacturaEDetalhesCompleted.
        /// </summary>
        public void ActualizarDSFacturaEDetalhesAsync(DS_ObterFacturaEDetalhes ds, string sqlUsername) {
            this.ActualizarDSFacturaEDetalhesAsync(ds, sqlUsername, null);
        }
        
        /// <summary>
        /// A non-null userState comes back unchanged in the event arguments and also identifies
        /// this call to the base class's CancelAsync, which lets a caller tell several pending
        /// calls apart.
        /// </summary>
        public void ActualizarDSFacturaEDetalhesAsync(DS_ObterFacturaEDetalhes ds, string sqlUsername, object userState) {
            // The callback delegate is built once per proxy instance, then reused by every later
            // async call of this operation instead of being allocated each time.
            if ((this.ActualizarDSFacturaEDetalhesOperationCompleted == null)) {
                this.ActualizarDSFacturaEDetalhesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSFacturaEDetalhesOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the completion
            // callback, and with it the Completed event, is posted back there, for example to a UI
            // thread.
            this.InvokeAsync("ActualizarDSFacturaEDetalhes", new object[] {
                        ds,
                        sqlUsername}, this.ActualizarDSFacturaEDetalhesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async call ends, whether it succeeded, failed or was cancelled. If no
        /// handler is attached, nothing happens and any error is lost without a trace.
        /// </summary>
        private void OnActualizarDSFacturaEDetalhesOperationCompleted(object arg) {
            if ((this.ActualizarDSFacturaEDetalhesCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs. This operation
                // returns nothing, so only Error, Cancelled and UserState are forwarded, in a
                // plain AsyncCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSFacturaEDetalhesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the same dataset type as ActualizarDSFacturaEDetalhes, but under the parameter
        /// name dsFactura, which is the element name the wrapped request uses for it; the two
        /// operations are not interchangeable on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarActosFacturasPendentes", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarActosFacturasPendentes(DS_ObterFacturaEDetalhes dsFactura, string sqlUsername) {
            // Blocks until the HTTP response arrives. With a void return, the only sign of success
            // is that no exception is thrown.
            this.Invoke("ActualizarActosFacturasPendentes", new object[] {
                        dsFactura,
                        sqlUsername});
        }
        
        /// <summary>
        /// Delegates to the overload below with a null userState, so calls started this way cannot
        /// be singled out for cancellation.
        /// </summary>
        public void ActualizarActosFacturasPendentesAsync(DS_ObterFacturaEDetalhes dsFactura, string sqlUsername) {
            this.ActualizarActosFacturasPendentesAsync(dsFactura, sqlUsername, null);
        }
        
        public void ActualizarActosFacturasPendentesAsync(DS_ObterFacturaEDetalhes dsFactura, string sqlUsername, object userState) {
            // Lazily creates the reusable callback on first use, as the other operations do; each
            // operation has its own field, so callbacks never mix between operations.
            if ((this.ActualizarActosFacturasPendentesOperationCompleted == null)) {
                this.ActualizarActosFacturasPendentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarActosFacturasPendentesOperationCompleted);
            }
            // The argument array must keep dsFactura before sqlUsername to match the signature,
            // because the base class pairs values with parameters by position.
            this.InvokeAsync("ActualizarActosFacturasPendentes", new object[] {
                        dsFactura,
                        sqlUsername}, this.ActualizarActosFacturasPendentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the captured context. Handlers get only error, cancellation and user state,
        /// because this operation has no result.
        /// </summary>
        private void OnActualizarActosFacturasPendentesOperationCompleted(object arg) {
            if ((this.ActualizarActosFacturasPendentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarActosFacturasPendentesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The V2 form adds the sqlsAuxs string array as a third wrapped element and, unlike
        /// ActualizarActosFacturasPendentes, returns a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarActosFacturasPendentesV2", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarActosFacturasPendentesV2(DS_ObterFacturaEDetalhes dsFactura, string sqlUsername, string[] sqlsAuxs) {
            // There are no out parameters, so the response array holds just the return value at
            // index 0.
            object[] results = this.Invoke("ActualizarActosFacturasPendentesV2", new object[] {
                        dsFactura,
                        sqlUsername,
                        sqlsAuxs});
            // Unboxes the first entry; a value that is not a boxed bool would make this cast throw
            // InvalidCastException.
            return ((bool)(results[0]));
        }
        
        public void ActualizarActosFacturasPendentesV2Async(DS_ObterFacturaEDetalhes dsFactura, string sqlUsername, string[] sqlsAuxs) {
            this.ActualizarActosFacturasPendentesV2Async(dsFactura, sqlUsername, sqlsAuxs, null);
        }
        
        public void ActualizarActosFacturasPendentesV2Async(DS_ObterFacturaEDetalhes dsFactura, string sqlUsername, string[] sqlsAuxs, object userState) {
            // Same once-only delegate setup as the other operations, kept in its own field for V2.
            if ((this.ActualizarActosFacturasPendentesV2OperationCompleted == null)) {
                this.ActualizarActosFacturasPendentesV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarActosFacturasPendentesV2OperationCompleted);
            }
            this.InvokeAsync("ActualizarActosFacturasPendentesV2", new object[] {
                        dsFactura,
                        sqlUsername,
                        sqlsAuxs}, this.ActualizarActosFacturasPendentesV2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, the raw Results array is passed on so that
        /// ActualizarActosFacturasPendentesV2CompletedEventArgs can expose the boolean to handlers.
        /// </summary>
        private void OnActualizarActosFacturasPendentesV2OperationCompleted(object arg) {
            if ((this.ActualizarActosFacturasPendentesV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarActosFacturasPendentesV2Completed(this, new ActualizarActosFacturasPendentesV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends two typed DS_ObterFacturaEDetalhes datasets, an OpcoesFacturacao value and two
        /// plain System.Data.DataSet values, and returns a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/TerminarProcessoFacturacao", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TerminarProcessoFacturacao(DS_ObterFacturaEDetalhes dsUtente, DS_ObterFacturaEDetalhes dsEntidade, OpcoesFacturacao opcoes, System.Data.DataSet dsObterActosMedicosNovos, System.Data.DataSet dsObterActosMedicosPendentes) {
            // Five values go out in signature order. dsUtente and dsEntidade share a type, so
            // swapping them still compiles but sends each under the other's element name.
            object[] results = this.Invoke("TerminarProcessoFacturacao", new object[] {
                        dsUtente,
                        dsEntidade,
                        opcoes,
                        dsObterActosMedicosNovos,
                        dsObterActosMedicosPendentes});
            // The boolean comes from index 0; nothing else is read from the response.
            return ((bool)(results[0]));
        }
        
        public void TerminarProcessoFacturacaoAsync(DS_ObterFacturaEDetalhes dsUtente, DS_ObterFacturaEDetalhes dsEntidade, OpcoesFacturacao opcoes, System.Data.DataSet dsObterActosMedicosNovos, System.Data.DataSet dsObterActosMedicosPendentes) {
            this.TerminarProcessoFacturacaoAsync(dsUtente, dsEntidade, opcoes, dsObterActosMedicosNovos, dsObterActosMedicosPendentes, null);
        }
        
        /// <summary>
        /// The Async forms take the same five inputs; the boolean result reaches the handler
        /// through TerminarProcessoFacturacaoCompletedEventArgs, not as a return value.
        /// </summary>
        public void TerminarProcessoFacturacaoAsync(DS_ObterFacturaEDetalhes dsUtente, DS_ObterFacturaEDetalhes dsEntidade, OpcoesFacturacao opcoes, System.Data.DataSet dsObterActosMedicosNovos, System.Data.DataSet dsObterActosMedicosPendentes, object userState) {
            if ((this.TerminarProcessoFacturacaoOperationCompleted == null)) {
                this.TerminarProcessoFacturacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTerminarProcessoFacturacaoOperationCompleted);
            }
            this.InvokeAsync("TerminarProcessoFacturacao", new object[] {
                        dsUtente,
                        dsEntidade,
                        opcoes,
                        dsObterActosMedicosNovos,
                        dsObterActosMedicosPendentes}, this.TerminarProcessoFacturacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results, Error, Cancelled and UserState together, so a handler can tell a
        /// failed call from one that returned false.
        /// </summary>
        private void OnTerminarProcessoFacturacaoOperationCompleted(object arg) {
            if ((this.TerminarProcessoFacturacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TerminarProcessoFacturacaoCompleted(this, new TerminarProcessoFacturacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes twelve inputs and one out parameter, creditNoteId. Several inputs share a type
        /// (four bools and Guids among them), so mistakes in argument order are not caught by the
        /// compiler.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/AssociaFacturaRecibo", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AssociaFacturaRecibo(DS_ObterFacturaEDetalhes dsDetalhes, bool novaFacturaEntidade, System.Guid pkFacturaAntigaEntidade, string sqlUsername, bool incluirAdiantamentos, DSAdiantamentos dsAdiantamentos, bool incluirNotaCredito, DSNotasCreditoDebito dsNotasCredito, System.Guid pkSerieReciboUtente, System.Guid pkSerieReciboEntidade, string[] creditNotesDetail, Advance downPaymentCreditNote, out System.Guid creditNoteId) {
            // The out parameter is not in the request array; only the twelve inputs are
            // serialized, in signature order.
            object[] results = this.Invoke("AssociaFacturaRecibo", new object[] {
                        dsDetalhes,
                        novaFacturaEntidade,
                        pkFacturaAntigaEntidade,
                        sqlUsername,
                        incluirAdiantamentos,
                        dsAdiantamentos,
                        incluirNotaCredito,
                        dsNotasCredito,
                        pkSerieReciboUtente,
                        pkSerieReciboEntidade,
                        creditNotesDetail,
                        downPaymentCreditNote});
            // Index 0 is kept for the return value, so the first out parameter sits at index 1. A
            // response of {true, g} gives creditNoteId = g and a return of true.
            creditNoteId = ((System.Guid)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void AssociaFacturaReciboAsync(DS_ObterFacturaEDetalhes dsDetalhes, bool novaFacturaEntidade, System.Guid pkFacturaAntigaEntidade, string sqlUsername, bool incluirAdiantamentos, DSAdiantamentos dsAdiantamentos, bool incluirNotaCredito, DSNotasCreditoDebito dsNotasCredito, System.Guid pkSerieReciboUtente, System.Guid pkSerieReciboEntidade, string[] creditNotesDetail, Advance downPaymentCreditNote) {
            this.AssociaFacturaReciboAsync(dsDetalhes, novaFacturaEntidade, pkFacturaAntigaEntidade, sqlUsername, incluirAdiantamentos, dsAdiantamentos, incluirNotaCredito, dsNotasCredito, pkSerieReciboUtente, pkSerieReciboEntidade, creditNotesDetail, downPaymentCreditNote, null);
        }
        
        /// <summary>
        /// The async form has no out parameter; creditNoteId can reach the handler only through the
        /// Results array carried in AssociaFacturaReciboCompletedEventArgs.
        /// </summary>
        public void AssociaFacturaReciboAsync(DS_ObterFacturaEDetalhes dsDetalhes, bool novaFacturaEntidade, System.Guid pkFacturaAntigaEntidade, string sqlUsername, bool incluirAdiantamentos, DSAdiantamentos dsAdiantamentos, bool incluirNotaCredito, DSNotasCreditoDebito dsNotasCredito, System.Guid pkSerieReciboUtente, System.Guid pkSerieReciboEntidade, string[] creditNotesDetail, Advance downPaymentCreditNote, object userState) {
            if ((this.AssociaFacturaReciboOperationCompleted == null)) {
                this.AssociaFacturaReciboOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssociaFacturaReciboOperationCompleted);
            }
            this.InvokeAsync("AssociaFacturaRecibo", new object[] {
                        dsDetalhes,
                        novaFacturaEntidade,
                        pkFacturaAntigaEntidade,
                        sqlUsername,
                        incluirAdiantamentos,
                        dsAdiantamentos,
                        incluirNotaCredito,
                        dsNotasCredito,
                        pkSerieReciboUtente,
                        pkSerieReciboEntidade,
                        creditNotesDetail,
                        downPaymentCreditNote}, this.AssociaFacturaReciboOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the whole Results array to the typed event arguments, the boolean and the credit
        /// note id included.
        /// </summary>
        private void OnAssociaFacturaReciboOperationCompleted(object arg) {
            if ((this.AssociaFacturaReciboCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssociaFacturaReciboCompleted(this, new AssociaFacturaReciboCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The XmlElement attribute with IsNullable=true on pkEncounter lets the response mark that
        /// element nil, so it can come back as no value instead of as a Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/CreateNewEpisodeToBlankInvoice", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid CreateNewEpisodeToBlankInvoice(BlankInvoiceNewEpisodeData blankInvoiceNewEpisodeData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<System.Guid> pkEncounter) {
            // Only blankInvoiceNewEpisodeData is sent; pkEncounter is output only and takes no
            // part in the request.
            object[] results = this.Invoke("CreateNewEpisodeToBlankInvoice", new object[] {
                        blankInvoiceNewEpisodeData});
            // Casting a null entry to Nullable<Guid> gives a nullable without a value, so a nil
            // element ends up as pkEncounter == null rather than throwing.
            pkEncounter = ((System.Nullable<System.Guid>)(results[1]));
            // The return value is a non-nullable Guid taken from index 0, separate from the
            // optional pkEncounter at index 1.
            return ((System.Guid)(results[0]));
        }
        
        public void CreateNewEpisodeToBlankInvoiceAsync(BlankInvoiceNewEpisodeData blankInvoiceNewEpisodeData) {
            this.CreateNewEpisodeToBlankInvoiceAsync(blankInvoiceNewEpisodeData, null);
        }
        
        /// <summary>
        /// Same async pattern as the other operations; handlers read both the returned Guid and
        /// pkEncounter from CreateNewEpisodeToBlankInvoiceCompletedEventArgs.
        /// </summary>
        public void CreateNewEpisodeToBlankInvoiceAsync(BlankInvoiceNewEpisodeData blankInvoiceNewEpisodeData, object userState) {
            if ((this.CreateNewEpisodeToBlankInvoiceOperationCompleted == null)) {
                this.CreateNewEpisodeToBlankInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewEpisodeToBlankInvoiceOperationCompleted);
            }
            this.InvokeAsync("CreateNewEpisodeToBlankInvoice", new object[] {
                        blankInvoiceNewEpisodeData}, this.CreateNewEpisodeToBlankInvoiceOperationCompleted, userState);
        }
        
        private void OnCreateNewEpisodeToBlankInvoiceOperationCompleted(object arg) {
            if ((this.CreateNewEpisodeToBlankInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateNewEpisodeToBlankInvoiceCompleted(this, new CreateNewEpisodeToBlankInvoiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the Guid keys taken by the other operations, this one is looked up by an int,
        /// pkinvoice.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/GetContractualData", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ContractualData GetContractualData(int pkinvoice) {
            object[] results = this.Invoke("GetContractualData", new object[] {
                        pkinvoice});
            // ContractualData is cast from index 0. If the response carries no value, the cast
            // yields null rather than throwing, so callers should check for null.
            return ((ContractualData)(results[0]));
        }
        
        public void GetContractualDataAsync(int pkinvoice) {
            this.GetContractualDataAsync(pkinvoice, null);
        }
        
        /// <summary>
        /// pkinvoice is boxed into the argument array; userState, when given, is returned with the
        /// result.
        /// </summary>
        public void GetContractualDataAsync(int pkinvoice, object userState) {
            if ((this.GetContractualDataOperationCompleted == null)) {
                this.GetContractualDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContractualDataOperationCompleted);
            }
            this.InvokeAsync("GetContractualData", new object[] {
                        pkinvoice}, this.GetContractualDataOperationCompleted, userState);
        }
        
        private void OnGetContractualDataOperationCompleted(object arg) {
            if ((this.GetContractualDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetContractualDataCompleted(this, new GetContractualDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a ContractualData object, the type GetContractualData returns, and returns
        /// nothing; failure shows up only as an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/UpdateContractualData", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateContractualData(ContractualData contractualData) {
            this.Invoke("UpdateContractualData", new object[] {
                        contractualData});
        }
        
        public void UpdateContractualDataAsync(ContractualData contractualData) {
            this.UpdateContractualDataAsync(contractualData, null);
        }
        
        /// <summary>
        /// The callback is created on the first async update and reused afterwards.
        /// </summary>
        public void UpdateContractualDataAsync(ContractualData contractualData, object userState) {
            if ((this.UpdateContractualDataOperationCompleted == null)) {
                this.UpdateContractualDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateContractualDataOperationCompleted);
            }
            this.InvokeAsync("UpdateContractualData", new object[] {
                        contractualData}, this.UpdateContractualDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// A void operation, so only a plain AsyncCompletedEventArgs with the error, cancellation
        /// flag and user state is raised.
        /// </summary>
        private void OnUpdateContractualDataOperationCompleted(object arg) {
            if ((this.UpdateContractualDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateContractualDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The widest operation here: eighteen inputs and four out parameters (codErro,
        /// treatmentGuidID, creditNoteId, entityInvoiceTransactionResult) next to a boolean return.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/InserirNovasFacturas", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InserirNovasFacturas(NewInvoiceData newInvoiceData, bool novaFacturaEntidade, System.Guid pkFacturaAntigaEntidade, string sqlUsername, System.Guid pkOrganizacaoEmissora, bool incluirAdiantamentos, bool incluirNotaCredito, System.Guid pkSerieReciboUtente, System.Guid pkSerieReciboEntidade, string[] creditNotesDetail, bool checkImprimirFactUtente, bool checkImprimirFactEntidade, System.Guid pkPessoaFaturar, Advance downPaymentCreditNote, InvoiceAdditionalEntityInformation invoiceAdditionalEntityInformation, bool onlinePaymentGenerationCodeAllowed, bool ignoreConector, PatientContactData patientContactData, out int codErro, out int treatmentGuidID, out System.Guid creditNoteId, out EntityInvoiceTransactionResult entityInvoiceTransactionResult) {
            // The eighteen values must match the signature position by position. Adjacent bools
            // such as checkImprimirFactUtente and checkImprimirFactEntidade, or the two receipt
            // series Guids, can be swapped without any compile error while sending the wrong
            // values.
            object[] results = this.Invoke("InserirNovasFacturas", new object[] {
                        newInvoiceData,
                        novaFacturaEntidade,
                        pkFacturaAntigaEntidade,
                        sqlUsername,
                        pkOrganizacaoEmissora,
                        incluirAdiantamentos,
                        incluirNotaCredito,
                        pkSerieReciboUtente,
                        pkSerieReciboEntidade,
                        creditNotesDetail,
                        checkImprimirFactUtente,
                        checkImprimirFactEntidade,
                        pkPessoaFaturar,
                        downPaymentCreditNote,
                        invoiceAdditionalEntityInformation,
                        onlinePaymentGenerationCodeAllowed,
                        ignoreConector,
                        patientContactData});
            // Out values follow the return value in declaration order: index 1 is codErro, 2
            // treatmentGuidID, 3 creditNoteId, 4 entityInvoiceTransactionResult. A response of
            // {false, 5, 0, g, r} returns false with codErro = 5, so codErro is worth reading
            // whenever the result is false.
            codErro = ((int)(results[1]));
            treatmentGuidID = ((int)(results[2]));
            creditNoteId = ((System.Guid)(results[3]));
            // entityInvoiceTransactionResult is a reference-typed cast, so a missing value leaves
            // it null rather than throwing.
            entityInvoiceTransactionResult = ((EntityInvoiceTransactionResult)(results[4]));
            // The return value is read last, but always from index 0, after every out parameter
            // has been assigned.
            return ((bool)(results[0]));
        }
        
        public void InserirNovasFacturasAsync(NewInvoiceData newInvoiceData, bool novaFacturaEntidade, System.Guid pkFacturaAntigaEntidade, string sqlUsername, System.Guid pkOrganizacaoEmissora, bool incluirAdiantamentos, bool incluirNotaCredito, System.Guid pkSerieReciboUtente, System.Guid pkSerieReciboEntidade, string[] creditNotesDetail, bool checkImprimirFactUtente, bool checkImprimirFactEntidade, System.Guid pkPessoaFaturar, Advance downPaymentCreditNote, InvoiceAdditionalEntityInformation invoiceAdditionalEntityInformation, bool onlinePaymentGenerationCodeAllowed, bool ignoreConector, PatientContactData patientContactData) {
            this.InserirNovasFacturasAsync(newInvoiceData, novaFacturaEntidade, pkFacturaAntigaEntidade, sqlUsername, pkOrganizacaoEmissora, incluirAdiantamentos, incluirNotaCredito, pkSerieReciboUtente, pkSerieReciboEntidade, creditNotesDetail, checkImprimirFactUtente, checkImprimirFactEntidade, pkPessoaFaturar, downPaymentCreditNote, invoiceAdditionalEntityInformation, onlinePaymentGenerationCodeAllowed, ignoreConector, patientContactData, null);
        }
        
        /// <summary>
        /// Takes the same eighteen inputs as the blocking form. The four out values are reachable
        /// only through InserirNovasFacturasCompletedEventArgs once the call ends.
        /// </summary>
        public void InserirNovasFacturasAsync(NewInvoiceData newInvoiceData, bool novaFacturaEntidade, System.Guid pkFacturaAntigaEntidade, string sqlUsername, System.Guid pkOrganizacaoEmissora, bool incluirAdiantamentos, bool incluirNotaCredito, System.Guid pkSerieReciboUtente, System.Guid pkSerieReciboEntidade, string[] creditNotesDetail, bool checkImprimirFactUtente, bool checkImprimirFactEntidade, System.Guid pkPessoaFaturar, Advance downPaymentCreditNote, InvoiceAdditionalEntityInformation invoiceAdditionalEntityInformation, bool onlinePaymentGenerationCodeAllowed, bool ignoreConector, PatientContactData patientContactData, object userState) {
            if ((this.InserirNovasFacturasOperationCompleted == null)) {
                this.InserirNovasFacturasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirNovasFacturasOperationCompleted);
            }
            this.InvokeAsync("InserirNovasFacturas", new object[] {
                        newInvoiceData,
                        novaFacturaEntidade,
                        pkFacturaAntigaEntidade,
                        sqlUsername,
                        pkOrganizacaoEmissora,
                        incluirAdiantamentos,
                        incluirNotaCredito,
                        pkSerieReciboUtente,
                        pkSerieReciboEntidade,
                        creditNotesDetail,
                        checkImprimirFactUtente,
                        checkImprimirFactEntidade,
                        pkPessoaFaturar,
                        downPaymentCreditNote,
                        invoiceAdditionalEntityInformation,
                        onlinePaymentGenerationCodeAllowed,
                        ignoreConector,
                        patientContactData}, this.InserirNovasFacturasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context and passes the five-entry Results array to the typed event
        /// arguments.
        /// </summary>
        private void OnInserirNovasFacturasOperationCompleted(object arg) {
            if ((this.InserirNovasFacturasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InserirNovasFacturasCompleted(this, new InserirNovasFacturasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends two invoice keys, pkFacturaUtente and pkFacturaEntidade, and returns a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/LimparDadosPreVisualizacao", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool LimparDadosPreVisualizacao(System.Guid pkFacturaUtente, System.Guid pkFacturaEntidade) {
            // The two keys are the same type, so their order here is the only thing that tells the
            // server which is which.
            object[] results = this.Invoke("LimparDadosPreVisualizacao", new object[] {
                        pkFacturaUtente,
                        pkFacturaEntidade});
            return ((bool)(results[0]));
        }
        
        public void LimparDadosPreVisualizacaoAsync(System.Guid pkFacturaUtente, System.Guid pkFacturaEntidade) {
            this.LimparDadosPreVisualizacaoAsync(pkFacturaUtente, pkFacturaEntidade, null);
        }
        
        public void LimparDadosPreVisualizacaoAsync(System.Guid pkFacturaUtente, System.Guid pkFacturaEntidade, object userState) {
            if ((this.LimparDadosPreVisualizacaoOperationCompleted == null)) {
                this.LimparDadosPreVisualizacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLimparDadosPreVisualizacaoOperationCompleted);
            }
            // Both keys are boxed into the array in the same order as the blocking call.
            this.InvokeAsync("LimparDadosPreVisualizacao", new object[] {
                        pkFacturaUtente,
                        pkFacturaEntidade}, this.LimparDadosPreVisualizacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// The boolean result is carried to handlers inside
        /// LimparDadosPreVisualizacaoCompletedEventArgs.
        /// </summary>
        private void OnLimparDadosPreVisualizacaoOperationCompleted(object arg) {
            if ((this.LimparDadosPreVisualizacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LimparDadosPreVisualizacaoCompleted(this, new LimparDadosPreVisualizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same kind of inputs as TerminarProcessoFacturacao's first two, plus a flag, a Guid and a
        /// user name, with an error code returned through the out parameter codErro.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/InserirNovasFacturasPreVisualizacao", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InserirNovasFacturasPreVisualizacao(DS_ObterFacturaEDetalhes dsUtente, DS_ObterFacturaEDetalhes dsEntidade, bool novaFacturaEntidade, System.Guid pkFacturaAntigaEntidade, string sqlUsername, out int codErro) {
            // Five inputs go into the request; codErro is output only.
            object[] results = this.Invoke("InserirNovasFacturasPreVisualizacao", new object[] {
                        dsUtente,
                        dsEntidade,
                        novaFacturaEntidade,
                        pkFacturaAntigaEntidade,
                        sqlUsername});
            // codErro sits at index 1, after the boolean at index 0. A response of {true, 0}
            // returns true with codErro = 0.
            codErro = ((int)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void InserirNovasFacturasPreVisualizacaoAsync(DS_ObterFacturaEDetalhes dsUtente, DS_ObterFacturaEDetalhes dsEntidade, bool novaFacturaEntidade, System.Guid pkFacturaAntigaEntidade, string sqlUsername) {
            this.InserirNovasFacturasPreVisualizacaoAsync(dsUtente, dsEntidade, novaFacturaEntidade, pkFacturaAntigaEntidade, sqlUsername, null);
        }
        
        /// <summary>
        /// In the async form, codErro comes back only through the Results array in
        /// InserirNovasFacturasPreVisualizacaoCompletedEventArgs.
        /// </summary>
        public void InserirNovasFacturasPreVisualizacaoAsync(DS_ObterFacturaEDetalhes dsUtente, DS_ObterFacturaEDetalhes dsEntidade, bool novaFacturaEntidade, System.Guid pkFacturaAntigaEntidade, string sqlUsername, object userState) {
            if ((this.InserirNovasFacturasPreVisualizacaoOperationCompleted == null)) {
                this.InserirNovasFacturasPreVisualizacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirNovasFacturasPreVisualizacaoOperationCompleted);
            }
            this.InvokeAsync("InserirNovasFacturasPreVisualizacao", new object[] {
                        dsUtente,
                        dsEntidade,
                        novaFacturaEntidade,
                        pkFacturaAntigaEntidade,
                        sqlUsername}, this.InserirNovasFacturasPreVisualizacaoOperationCompleted, userState);
        }
        
        private void OnInserirNovasFacturasPreVisualizacaoOperationCompleted(object arg) {
            if ((this.InserirNovasFacturasPreVisualizacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InserirNovasFacturasPreVisualizacaoCompleted(this, new InserirNovasFacturasPreVisualizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a DS_ObterFacturaEDetalhes for one invoice key, controlled by the flags
        /// filtrarLinhasIgnoradas and idIsToken and by the extra key pkUltimoBloco.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSFacturaEDetalhesSimples", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_ObterFacturaEDetalhes ObterDSFacturaEDetalhesSimples(System.Guid pkFactura, bool filtrarLinhasIgnoradas, System.Guid pkUltimoBloco, bool idIsToken) {
            // The four values are sent in signature order. The two bools sit apart, but swapping
            // them in the array would still compile.
            object[] results = this.Invoke("ObterDSFacturaEDetalhesSimples", new object[] {
                        pkFactura,
                        filtrarLinhasIgnoradas,
                        pkUltimoBloco,
                        idIsToken});
            // The typed dataset is cast from index 0; as a reference type, a missing value arrives
            // as null.
            return ((DS_ObterFacturaEDetalhes)(results[0]));
        }
        
        public void ObterDSFacturaEDetalhesSimplesAsync(System.Guid pkFactura, bool filtrarLinhasIgnoradas, System.Guid pkUltimoBloco, bool idIsToken) {
            this.ObterDSFacturaEDetalhesSimplesAsync(pkFactura, filtrarLinhasIgnoradas, pkUltimoBloco, idIsToken, null);
        }
        
        public void ObterDSFacturaEDetalhesSimplesAsync(System.Guid pkFactura, bool filtrarLinhasIgnoradas, System.Guid pkUltimoBloco, bool idIsToken, object userState) {
            if ((this.ObterDSFacturaEDetalhesSimplesOperationCompleted == null)) {
                this.ObterDSFacturaEDetalhesSimplesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSFacturaEDetalhesSimplesOperationCompleted);
            }
            // The async form sends the same four values; the dataset reaches handlers through
            // ObterDSFacturaEDetalhesSimplesCompletedEventArgs.
            this.InvokeAsync("ObterDSFacturaEDetalhesSimples", new object[] {
                        pkFactura,
                        filtrarLinhasIgnoradas,
                        pkUltimoBloco,
                        idIsToken}, this.ObterDSFacturaEDetalhesSimplesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results on so that handlers can reach the returned dataset, along with the error
        /// and cancellation state.
        /// </summary>
        private void OnObterDSFacturaEDetalhesSimplesOperationCompleted(object arg) {
            if ((this.ObterDSFacturaEDetalhesSimplesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSFacturaEDetalhesSimplesCompleted(this, new ObterDSFacturaEDetalhesSimplesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends an array of row keys, one authorization number and a user name, and returns a
        /// boolean. It is called as a blocking operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/UpdateAuthorizationNumber", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateAuthorizationNumber(System.Guid[] selectedRowsId, string authorizationNumber, string sqlUsername) {
            // The Guid array travels as the first wrapped element, and authorizationNumber and
            // sqlUsername follow in signature order.
            object[] results = this.Invoke("UpdateAuthorizationNumber", new object[] {
                        selectedRowsId,
                        authorizationNumber,
                        sqlUsername});
            // The boolean at index 0 is the only value read back from the response.
            return ((bool)(results[0]));
        }
    }
}
