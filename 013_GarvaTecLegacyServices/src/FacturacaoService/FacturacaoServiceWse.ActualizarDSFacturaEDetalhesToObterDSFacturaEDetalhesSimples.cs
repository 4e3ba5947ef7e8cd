/*
 * Client-side proxy calls for a billing web service. Each of the twelve remote operations here has
 * a blocking method, two Async overloads and a private completion handler. The blocking method
 * passes its arguments, in signature order, to Invoke and unboxes the returned object array. Index
 * 0 of that array is the return value and later indices are the out parameters in declared order.
 * The Async overloads create a per-operation SendOrPostCallback on first use, hand it to
 * InvokeAsync with the caller's userState, and the handler raises the operation's Completed event.
 * Warning 1591, the missing-XML-comment warning for public members, is off for the whole file and
 * restored after the namespace.
 */
#pragma warning disable 1591

namespace GarvaTec.LegacyServices.FacturacaoService {

    public partial class FacturacaoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// Every operation in this class carries this same attribute shape. The action URI and both
        /// namespaces must match the service contract, Literal sends the parameters as
        /// schema-described XML, and Wrapped puts them inside one element named after the
        /// operation, each child named after its C# parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSFacturaEDetalhes", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSFacturaEDetalhes(DS_ObterFacturaEDetalhes ds, string sqlUsername) {
            // The name string selects the operation and the array order must follow the parameter
            // order of the signature. Because the method is void, the result array Invoke returns
            // is discarded.
            this.Invoke("ActualizarDSFacturaEDetalhes", new object[] {
                        ds,
                        sqlUsername});
        }
        
        /// <summary>
        /// Passing null as userState means the Completed event cannot tell this call apart from
        /// other calls still in flight; use the three-argument overload when more than one may
        /// overlap.
        /// </summary>
        public void ActualizarDSFacturaEDetalhesAsync(DS_ObterFacturaEDetalhes ds, string sqlUsername) {
            this.ActualizarDSFacturaEDetalhesAsync(ds, sqlUsername, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome, including any error, arrives only through
        /// ActualizarDSFacturaEDetalhesCompleted, and only if that event has a subscriber.
        /// </summary>
        public void ActualizarDSFacturaEDetalhesAsync(DS_ObterFacturaEDetalhes ds, string sqlUsername, object userState) {
            // The callback delegate is built on the first async call and stored in a field, so
            // later calls reuse the same delegate instead of allocating one each time.
            if ((this.ActualizarDSFacturaEDetalhesOperationCompleted == null)) {
                this.ActualizarDSFacturaEDetalhesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSFacturaEDetalhesOperationCompleted);
            }
            // InvokeAsync gets the operation name, the arguments in the same order as the blocking
            // call, the stored callback and the caller's userState. The handler below receives
            // that state back inside the completion args.
            this.InvokeAsync("ActualizarDSFacturaEDetalhes", new object[] {
                        ds,
                        sqlUsername}, this.ActualizarDSFacturaEDetalhesOperationCompleted, userState);
        }
        
        /// <summary>
        /// This is the target of the stored callback; arg is treated as InvokeCompletedEventArgs,
        /// so any other type would throw InvalidCastException on the cast below.
        /// </summary>
        private void OnActualizarDSFacturaEDetalhesOperationCompleted(object arg) {
            // With no subscriber the completion, including any Error, is dropped without notice.
            if ((this.ActualizarDSFacturaEDetalhesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so a plain AsyncCompletedEventArgs is enough; it
                // carries only Error, Cancelled and the userState given to the Async overload.
                this.ActualizarDSFacturaEDetalhesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarActosFacturasPendentes", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarActosFacturasPendentes(DS_ObterFacturaEDetalhes dsFactura, string sqlUsername) {
            // This sends the same dataset type as ActualizarDSFacturaEDetalhes, but under the
            // parameter name dsFactura. Under the wrapped style that name is the XML element name,
            // so renaming the parameter changes what goes on the wire.
            this.Invoke("ActualizarActosFacturasPendentes", new object[] {
                        dsFactura,
                        sqlUsername});
        }
        
        /// <summary>
        /// Shortcut overload with a null userState, forwarding to the full overload below.
        /// </summary>
        public void ActualizarActosFacturasPendentesAsync(DS_ObterFacturaEDetalhes dsFactura, string sqlUsername) {
            this.ActualizarActosFacturasPendentesAsync(dsFactura, sqlUsername, null);
        }
        
        public void ActualizarActosFacturasPendentesAsync(DS_ObterFacturaEDetalhes dsFactura, string sqlUsername, object userState) {
            // Same lazy one-time creation of the completion delegate as for the other operations,
            // stored in this operation's own field.
            if ((this.ActualizarActosFacturasPendentesOperationCompleted == null)) {
                this.ActualizarActosFacturasPendentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarActosFacturasPendentesOperationCompleted);
            }
            this.InvokeAsync("ActualizarActosFacturasPendentes", new object[] {
                        dsFactura,
                        sqlUsername}, this.ActualizarActosFacturasPendentesOperationCompleted, userState);
        }
        
        private void OnActualizarActosFacturasPendentesOperationCompleted(object arg) {
            // Void operation: subscribers get only error, cancellation and state, never a result
            // value.
            if ((this.ActualizarActosFacturasPendentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarActosFacturasPendentesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarActosFacturasPendentesV2", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarActosFacturasPendentesV2(DS_ObterFacturaEDetalhes dsFactura, string sqlUsername, string[] sqlsAuxs) {
            // Unlike the first version, this one also sends the sqlsAuxs string array as a third
            // argument and reads a bool result back.
            object[] results = this.Invoke("ActualizarActosFacturasPendentesV2", new object[] {
                        dsFactura,
                        sqlUsername,
                        sqlsAuxs});
            // Unboxing results[0] into bool would throw NullReferenceException if the service
            // returned no value, and InvalidCastException if it returned anything that is not a
            // boolean.
            return ((bool)(results[0]));
        }
        
        public void ActualizarActosFacturasPendentesV2Async(DS_ObterFacturaEDetalhes dsFactura, string sqlUsername, string[] sqlsAuxs) {
            // Forwards with a null userState; the bool result reaches callers only through the
            // Completed event args.
            this.ActualizarActosFacturasPendentesV2Async(dsFactura, sqlUsername, sqlsAuxs, null);
        }
        
        public void ActualizarActosFacturasPendentesV2Async(DS_ObterFacturaEDetalhes dsFactura, string sqlUsername, string[] sqlsAuxs, object userState) {
            // Each operation keeps its own delegate field, so completions of V2 never reach the
            // handler of the older ActualizarActosFacturasPendentes.
            if ((this.ActualizarActosFacturasPendentesV2OperationCompleted == null)) {
                this.ActualizarActosFacturasPendentesV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarActosFacturasPendentesV2OperationCompleted);
            }
            this.InvokeAsync("ActualizarActosFacturasPendentesV2", new object[] {
                        dsFactura,
                        sqlUsername,
                        sqlsAuxs}, this.ActualizarActosFacturasPendentesV2OperationCompleted, userState);
        }
        
        private void OnActualizarActosFacturasPendentesV2OperationCompleted(object arg) {
            if ((this.ActualizarActosFacturasPendentesV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, this passes invokeArgs.Results into a dedicated args
                // type, so subscribers can read the bool that the blocking call would have
                // returned.
                this.ActualizarActosFacturasPendentesV2Completed(this, new ActualizarActosFacturasPendentesV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/TerminarProcessoFacturacao", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TerminarProcessoFacturacao(DS_ObterFacturaEDetalhes dsUtente, DS_ObterFacturaEDetalhes dsEntidade, OpcoesFacturacao opcoes, System.Data.DataSet dsObterActosMedicosNovos, System.Data.DataSet dsObterActosMedicosPendentes) {
            // Five arguments in fixed order: two datasets of the same typed class (dsUtente, then
            // dsEntidade), the options object, and two untyped DataSets. Swapping two arguments of
            // the same type compiles but sends them under the wrong element names.
            object[] results = this.Invoke("TerminarProcessoFacturacao", new object[] {
                        dsUtente,
                        dsEntidade,
                        opcoes,
                        dsObterActosMedicosNovos,
                        dsObterActosMedicosPendentes});
            // The single bool result is unboxed from position 0; no out parameters follow it in
            // the array.
            return ((bool)(results[0]));
        }
        
        public void TerminarProcessoFacturacaoAsync(DS_ObterFacturaEDetalhes dsUtente, DS_ObterFacturaEDetalhes dsEntidade, OpcoesFacturacao opcoes, System.Data.DataSet dsObterActosMedicosNovos, System.Data.DataSet dsObterActosMedicosPendentes) {
            // Shortcut with a null userState for callers that run one call at a time.
            this.TerminarProcessoFacturacaoAsync(dsUtente, dsEntidade, opcoes, dsObterActosMedicosNovos, dsObterActosMedicosPendentes, null);
        }
        
        public void TerminarProcessoFacturacaoAsync(DS_ObterFacturaEDetalhes dsUtente, DS_ObterFacturaEDetalhes dsEntidade, OpcoesFacturacao opcoes, System.Data.DataSet dsObterActosMedicosNovos, System.Data.DataSet dsObterActosMedicosPendentes, object userState) {
            // Completion delegate created on first use and kept for every later
            // TerminarProcessoFacturacao async call on this instance.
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
        
        private void OnTerminarProcessoFacturacaoOperationCompleted(object arg) {
            if ((this.TerminarProcessoFacturacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed through so TerminarProcessoFacturacaoCompletedEventArgs can
                // expose the bool outcome.
                this.TerminarProcessoFacturacaoCompleted(this, new TerminarProcessoFacturacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/AssociaFacturaRecibo", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AssociaFacturaRecibo(DS_ObterFacturaEDetalhes dsDetalhes, bool novaFacturaEntidade, System.Guid pkFacturaAntigaEntidade, string sqlUsername, bool incluirAdiantamentos, DSAdiantamentos dsAdiantamentos, bool incluirNotaCredito, DSNotasCreditoDebito dsNotasCredito, System.Guid pkSerieReciboUtente, System.Guid pkSerieReciboEntidade, string[] creditNotesDetail, Advance downPaymentCreditNote, out System.Guid creditNoteId) {
            // The out parameter creditNoteId is not sent; only the twelve input values go into the
            // request array, in signature order.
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
            // The out value sits at index 1, after the bool at index 0. For example, a result
            // array of {true, g} returns true and sets creditNoteId to g. It is assigned before
            // the return because C# requires out parameters to be set on every normal exit.
            creditNoteId = ((System.Guid)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The async form has no out parameter, so the credit-note id can only be read from
        /// AssociaFacturaReciboCompletedEventArgs once the call completes.
        /// </summary>
        public void AssociaFacturaReciboAsync(DS_ObterFacturaEDetalhes dsDetalhes, bool novaFacturaEntidade, System.Guid pkFacturaAntigaEntidade, string sqlUsername, bool incluirAdiantamentos, DSAdiantamentos dsAdiantamentos, bool incluirNotaCredito, DSNotasCreditoDebito dsNotasCredito, System.Guid pkSerieReciboUtente, System.Guid pkSerieReciboEntidade, string[] creditNotesDetail, Advance downPaymentCreditNote) {
            this.AssociaFacturaReciboAsync(dsDetalhes, novaFacturaEntidade, pkFacturaAntigaEntidade, sqlUsername, incluirAdiantamentos, dsAdiantamentos, incluirNotaCredito, dsNotasCredito, pkSerieReciboUtente, pkSerieReciboEntidade, creditNotesDetail, downPaymentCreditNote, null);
        }
        
        public void AssociaFacturaReciboAsync(DS_ObterFacturaEDetalhes dsDetalhes, bool novaFacturaEntidade, System.Guid pkFacturaAntigaEntidade, string sqlUsername, bool incluirAdiantamentos, DSAdiantamentos dsAdiantamentos, bool incluirNotaCredito, DSNotasCreditoDebito dsNotasCredito, System.Guid pkSerieReciboUtente, System.Guid pkSerieReciboEntidade, string[] creditNotesDetail, Advance downPaymentCreditNote, object userState) {
            // Same lazy delegate creation as the other operations, keyed to this operation's
            // field.
            if ((this.AssociaFacturaReciboOperationCompleted == null)) {
                this.AssociaFacturaReciboOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssociaFacturaReciboOperationCompleted);
            }
            // The argument list must stay identical in order to the blocking call, since both are
            // bound to the same SOAP operation and parameter layout.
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
        
        private void OnAssociaFacturaReciboOperationCompleted(object arg) {
            if ((this.AssociaFacturaReciboCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the whole Results array to the args type, which is the only route for both
                // the bool and the out Guid in the async path.
                this.AssociaFacturaReciboCompleted(this, new AssociaFacturaReciboCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/CreateNewEpisodeToBlankInvoice", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid CreateNewEpisodeToBlankInvoice(BlankInvoiceNewEpisodeData blankInvoiceNewEpisodeData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<System.Guid> pkEncounter) {
            object[] results = this.Invoke("CreateNewEpisodeToBlankInvoice", new object[] {
                        blankInvoiceNewEpisodeData});
            // Casting object to Guid? yields null when results[1] is null and the wrapped Guid
            // otherwise, so an absent encounter id does not throw here.
            pkEncounter = ((System.Nullable<System.Guid>)(results[1]));
            // The return value is a non-nullable Guid, so a null at index 0 would throw
            // NullReferenceException on unboxing, unlike the out value above.
            return ((System.Guid)(results[0]));
        }
        
        public void CreateNewEpisodeToBlankInvoiceAsync(BlankInvoiceNewEpisodeData blankInvoiceNewEpisodeData) {
            // Forwards with a null userState; both the returned Guid and the encounter id reach
            // callers only through the Completed event args.
            this.CreateNewEpisodeToBlankInvoiceAsync(blankInvoiceNewEpisodeData, null);
        }
        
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
                // Results are forwarded so subscribers can read both the returned Guid and the
                // nullable encounter id.
                this.CreateNewEpisodeToBlankInvoiceCompleted(this, new CreateNewEpisodeToBlankInvoiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/GetContractualData", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ContractualData GetContractualData(int pkinvoice) {
            // This operation takes an int key, where most others in this class take Guid keys.
            object[] results = this.Invoke("GetContractualData", new object[] {
                        pkinvoice});
            // A reference-type cast: a null results[0] becomes a null ContractualData without
            // throwing, so callers must handle a null result.
            return ((ContractualData)(results[0]));
        }
        
        public void GetContractualDataAsync(int pkinvoice) {
            // Shortcut with a null userState; the ContractualData arrives only through
            // GetContractualDataCompleted.
            this.GetContractualDataAsync(pkinvoice, null);
        }
        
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
                // The ContractualData result reaches subscribers through
                // GetContractualDataCompletedEventArgs built from Results.
                this.GetContractualDataCompleted(this, new GetContractualDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/UpdateContractualData", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateContractualData(ContractualData contractualData) {
            // Void update: success is only the absence of an exception, since no result is read.
            this.Invoke("UpdateContractualData", new object[] {
                        contractualData});
        }
        
        public void UpdateContractualDataAsync(ContractualData contractualData) {
            // Shortcut with a null userState; success or failure is reported only through
            // UpdateContractualDataCompleted.
            this.UpdateContractualDataAsync(contractualData, null);
        }
        
        public void UpdateContractualDataAsync(ContractualData contractualData, object userState) {
            if ((this.UpdateContractualDataOperationCompleted == null)) {
                this.UpdateContractualDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateContractualDataOperationCompleted);
            }
            this.InvokeAsync("UpdateContractualData", new object[] {
                        contractualData}, this.UpdateContractualDataOperationCompleted, userState);
        }
        
        private void OnUpdateContractualDataOperationCompleted(object arg) {
            if ((this.UpdateContractualDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result to expose, so only error, cancellation and state reach subscribers.
                this.UpdateContractualDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/InserirNovasFacturas", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InserirNovasFacturas(NewInvoiceData newInvoiceData, bool novaFacturaEntidade, System.Guid pkFacturaAntigaEntidade, string sqlUsername, System.Guid pkOrganizacaoEmissora, bool incluirAdiantamentos, bool incluirNotaCredito, System.Guid pkSerieReciboUtente, System.Guid pkSerieReciboEntidade, string[] creditNotesDetail, bool checkImprimirFactUtente, bool checkImprimirFactEntidade, System.Guid pkPessoaFaturar, Advance downPaymentCreditNote, InvoiceAdditionalEntityInformation invoiceAdditionalEntityInformation, bool onlinePaymentGenerationCodeAllowed, bool ignoreConector, PatientContactData patientContactData, out int codErro, out int treatmentGuidID, out System.Guid creditNoteId, out EntityInvoiceTransactionResult entityInvoiceTransactionResult) {
            // Eighteen input values are sent in signature order. The four out parameters are not
            // sent and are read back from the result array after the call.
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
            // The out values follow declared order at indices 1 to 4. For example, {true, 0, 42,
            // g, r} returns true with codErro 0, treatmentGuidID 42, creditNoteId g and
            // entityInvoiceTransactionResult r. Unboxing a null at index 1, 2 or 3 would throw,
            // while a null at index 4 simply sets a null reference.
            codErro = ((int)(results[1]));
            treatmentGuidID = ((int)(results[2]));
            creditNoteId = ((System.Guid)(results[3]));
            entityInvoiceTransactionResult = ((EntityInvoiceTransactionResult)(results[4]));
            return ((bool)(results[0]));
        }
        
        public void InserirNovasFacturasAsync(NewInvoiceData newInvoiceData, bool novaFacturaEntidade, System.Guid pkFacturaAntigaEntidade, string sqlUsername, System.Guid pkOrganizacaoEmissora, bool incluirAdiantamentos, bool incluirNotaCredito, System.Guid pkSerieReciboUtente, System.Guid pkSerieReciboEntidade, string[] creditNotesDetail, bool checkImprimirFactUtente, bool checkImprimirFactEntidade, System.Guid pkPessoaFaturar, Advance downPaymentCreditNote, InvoiceAdditionalEntityInformation invoiceAdditionalEntityInformation, bool onlinePaymentGenerationCodeAllowed, bool ignoreConector, PatientContactData patientContactData) {
            // Shortcut with a null userState. None of the four out values can come back through
            // this path except via the Completed event args.
            this.InserirNovasFacturasAsync(newInvoiceData, novaFacturaEntidade, pkFacturaAntigaEntidade, sqlUsername, pkOrganizacaoEmissora, incluirAdiantamentos, incluirNotaCredito, pkSerieReciboUtente, pkSerieReciboEntidade, creditNotesDetail, checkImprimirFactUtente, checkImprimirFactEntidade, pkPessoaFaturar, downPaymentCreditNote, invoiceAdditionalEntityInformation, onlinePaymentGenerationCodeAllowed, ignoreConector, patientContactData, null);
        }
        
        public void InserirNovasFacturasAsync(NewInvoiceData newInvoiceData, bool novaFacturaEntidade, System.Guid pkFacturaAntigaEntidade, string sqlUsername, System.Guid pkOrganizacaoEmissora, bool incluirAdiantamentos, bool incluirNotaCredito, System.Guid pkSerieReciboUtente, System.Guid pkSerieReciboEntidade, string[] creditNotesDetail, bool checkImprimirFactUtente, bool checkImprimirFactEntidade, System.Guid pkPessoaFaturar, Advance downPaymentCreditNote, InvoiceAdditionalEntityInformation invoiceAdditionalEntityInformation, bool onlinePaymentGenerationCodeAllowed, bool ignoreConector, PatientContactData patientContactData, object userState) {
            // The delegate is created once per instance and shared by every InserirNovasFacturas
            // async call.
            if ((this.InserirNovasFacturasOperationCompleted == null)) {
                this.InserirNovasFacturasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirNovasFacturasOperationCompleted);
            }
            // Argument order must match the blocking overload exactly; a mismatch sends values
            // under the wrong element names.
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
        
        private void OnInserirNovasFacturasOperationCompleted(object arg) {
            if ((this.InserirNovasFacturasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are forwarded whole, so the event args must use the same index layout as
                // the blocking method: 0 for the bool and 1 to 4 for the outs.
                this.InserirNovasFacturasCompleted(this, new InserirNovasFacturasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/LimparDadosPreVisualizacao", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool LimparDadosPreVisualizacao(System.Guid pkFacturaUtente, System.Guid pkFacturaEntidade) {
            // Two Guid keys, pkFacturaUtente then pkFacturaEntidade. Both are Guids, so swapping
            // them compiles silently and sends each under the other's element name.
            object[] results = this.Invoke("LimparDadosPreVisualizacao", new object[] {
                        pkFacturaUtente,
                        pkFacturaEntidade});
            // Bool outcome unboxed from position 0.
            return ((bool)(results[0]));
        }
        
        public void LimparDadosPreVisualizacaoAsync(System.Guid pkFacturaUtente, System.Guid pkFacturaEntidade) {
            // Shortcut with a null userState; the bool outcome arrives only through
            // LimparDadosPreVisualizacaoCompleted.
            this.LimparDadosPreVisualizacaoAsync(pkFacturaUtente, pkFacturaEntidade, null);
        }
        
        public void LimparDadosPreVisualizacaoAsync(System.Guid pkFacturaUtente, System.Guid pkFacturaEntidade, object userState) {
            if ((this.LimparDadosPreVisualizacaoOperationCompleted == null)) {
                this.LimparDadosPreVisualizacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLimparDadosPreVisualizacaoOperationCompleted);
            }
            this.InvokeAsync("LimparDadosPreVisualizacao", new object[] {
                        pkFacturaUtente,
                        pkFacturaEntidade}, this.LimparDadosPreVisualizacaoOperationCompleted, userState);
        }
        
        private void OnLimparDadosPreVisualizacaoOperationCompleted(object arg) {
            if ((this.LimparDadosPreVisualizacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed on so the bool outcome is visible to subscribers.
                this.LimparDadosPreVisualizacaoCompleted(this, new LimparDadosPreVisualizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/InserirNovasFacturasPreVisualizacao", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InserirNovasFacturasPreVisualizacao(DS_ObterFacturaEDetalhes dsUtente, DS_ObterFacturaEDetalhes dsEntidade, bool novaFacturaEntidade, System.Guid pkFacturaAntigaEntidade, string sqlUsername, out int codErro) {
            // Five inputs are sent; the out codErro is left out of the request and comes back in
            // the response.
            object[] results = this.Invoke("InserirNovasFacturasPreVisualizacao", new object[] {
                        dsUtente,
                        dsEntidade,
                        novaFacturaEntidade,
                        pkFacturaAntigaEntidade,
                        sqlUsername});
            // codErro comes from index 1 and the bool from index 0. For example, {false, 7}
            // returns false and sets codErro to 7.
            codErro = ((int)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void InserirNovasFacturasPreVisualizacaoAsync(DS_ObterFacturaEDetalhes dsUtente, DS_ObterFacturaEDetalhes dsEntidade, bool novaFacturaEntidade, System.Guid pkFacturaAntigaEntidade, string sqlUsername) {
            // Shortcut with a null userState; both the bool and codErro come back only through the
            // Completed event args.
            this.InserirNovasFacturasPreVisualizacaoAsync(dsUtente, dsEntidade, novaFacturaEntidade, pkFacturaAntigaEntidade, sqlUsername, null);
        }
        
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
                // Results are forwarded so subscribers can read both the bool and codErro.
                this.InserirNovasFacturasPreVisualizacaoCompleted(this, new InserirNovasFacturasPreVisualizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSFacturaEDetalhesSimples", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_ObterFacturaEDetalhes ObterDSFacturaEDetalhesSimples(System.Guid pkFactura, bool filtrarLinhasIgnoradas, System.Guid pkUltimoBloco, bool idIsToken) {
            // Four inputs in order: the invoice Guid, the filter flag, a second Guid and the
            // idIsToken flag. Two Guids and two bools share types, so swapped positions still
            // compile.
            object[] results = this.Invoke("ObterDSFacturaEDetalhesSimples", new object[] {
                        pkFactura,
                        filtrarLinhasIgnoradas,
                        pkUltimoBloco,
                        idIsToken});
            // The typed dataset is cast as a reference; a null result passes through as null
            // rather than throwing.
            return ((DS_ObterFacturaEDetalhes)(results[0]));
        }
        
        public void ObterDSFacturaEDetalhesSimplesAsync(System.Guid pkFactura, bool filtrarLinhasIgnoradas, System.Guid pkUltimoBloco, bool idIsToken) {
            // Shortcut with a null userState; the dataset arrives only through
            // ObterDSFacturaEDetalhesSimplesCompleted.
            this.ObterDSFacturaEDetalhesSimplesAsync(pkFactura, filtrarLinhasIgnoradas, pkUltimoBloco, idIsToken, null);
        }
        
        public void ObterDSFacturaEDetalhesSimplesAsync(System.Guid pkFactura, bool filtrarLinhasIgnoradas, System.Guid pkUltimoBloco, bool idIsToken, object userState) {
            // Same once-per-instance creation of the completion delegate as every other operation
            // here.
            if ((this.ObterDSFacturaEDetalhesSimplesOperationCompleted == null)) {
                this.ObterDSFacturaEDetalhesSimplesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSFacturaEDetalhesSimplesOperationCompleted);
            }
            this.InvokeAsync("ObterDSFacturaEDetalhesSimples", new object[] {
                        pkFactura,
                        filtrarLinhasIgnoradas,
                        pkUltimoBloco,
                        idIsToken}, this.ObterDSFacturaEDetalhesSimplesOperationCompleted, userState);
        }
        
        private void OnObterDSFacturaEDetalhesSimplesOperationCompleted(object arg) {
            if ((this.ObterDSFacturaEDetalhesSimplesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands Results to ObterDSFacturaEDetalhesSimplesCompletedEventArgs so subscribers
                // receive the dataset that the blocking call returns directly.
                this.ObterDSFacturaEDetalhesSimplesCompleted(this, new ObterDSFacturaEDetalhesSimplesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
