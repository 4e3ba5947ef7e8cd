/*
 * Client-side wrappers for the billing service's operations. Each operation has a blocking method,
 * two asynchronous starters and a completion handler. The blocking method packs its arguments into
 * an object array in declaration order, passes it with the operation name to Invoke, and casts the
 * returned array's elements back to the declared return and out types. Both asynchronous starters
 * end in the overload that takes userState. That overload creates the operation's
 * SendOrPostCallback on first use, keeps it in a per-operation field and hands it to InvokeAsync.
 * When the callback runs, the matching On...Completed method turns the InvokeCompletedEventArgs
 * into the operation's event arguments and raises the operation's Completed event, but only if a
 * handler is attached.
 */
namespace GarvaTec.LegacyServices.FacturacaoService {
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using GarvaTec.Network.Wse.Client;
    
    
    public partial class FacturacaoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// Completion handler for the void InsereActoDiariaFromCliente call. There is no return
        /// value to expose, so it builds a plain AsyncCompletedEventArgs that carries only Error,
        /// Cancelled and UserState.
        /// </summary>
        private void OnInsereActoDiariaFromClienteOperationCompleted(object arg) {
            // With no subscriber nothing is raised, so an Error from the call does not reach the
            // caller through this method.
            if ((this.InsereActoDiariaFromClienteCompleted != null)) {
                // The direct cast requires the callback argument to be an
                // InvokeCompletedEventArgs; any other object throws InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsereActoDiariaFromClienteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The attribute binds this method to its SOAP action with literal use and wrapped
        /// parameters. The request body is then one element named after the operation, with one
        /// child element per parameter in the namespace given here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSConsumosActovalraLios", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSConsumosActovalraLios ObterDSConsumosActovalraLios(System.Guid pkUtente) {
            // The array position must match the parameter position Invoke serializes against.
            // pkUtente is a Guid value type, so it is boxed into the array and can never be null.
            object[] results = this.Invoke("ObterDSConsumosActovalraLios", new object[] {
                        pkUtente});
            // results[0] holds the response's return value. This is a reference-type cast, so a
            // null result comes back as null, while an object of another type throws
            // InvalidCastException.
            return ((DSConsumosActovalraLios)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. The other overload hands userState back in the event
        /// arguments, which is how completions of overlapping calls can be told apart.
        /// </summary>
        public void ObterDSConsumosActovalraLiosAsync(System.Guid pkUtente) {
            this.ObterDSConsumosActovalraLiosAsync(pkUtente, null);
        }
        
        public void ObterDSConsumosActovalraLiosAsync(System.Guid pkUtente, object userState) {
            // The delegate is built only when the field is still null. After that, every async
            // call of this operation reuses the same cached instance.
            if ((this.ObterDSConsumosActovalraLiosOperationCompleted == null)) {
                this.ObterDSConsumosActovalraLiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSConsumosActovalraLiosOperationCompleted);
            }
            // InvokeAsync returns without waiting. The outcome arrives later through the cached
            // callback, which leads to OnObterDSConsumosActovalraLiosOperationCompleted.
            this.InvokeAsync("ObterDSConsumosActovalraLios", new object[] {
                        pkUtente}, this.ObterDSConsumosActovalraLiosOperationCompleted, userState);
        }
        
        private void OnObterDSConsumosActovalraLiosOperationCompleted(object arg) {
            // Skipping the raise when nobody listens means no event-argument object is built for
            // calls whose outcome no one observes.
            if ((this.ObterDSConsumosActovalraLiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array goes into the event arguments, and handlers receive
                // Error and Cancelled alongside it.
                this.ObterDSConsumosActovalraLiosCompleted(this, new ObterDSConsumosActovalraLiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one UpdateProductsToBillRequest, so the whole request object is serialized as a
        /// single wrapped parameter instead of individual fields.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSConsumosPorFacturar", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdateProductsToBillResult ActualizarDSConsumosPorFacturar(UpdateProductsToBillRequest request) {
            // A one-element argument array. A null request is still placed in the array and passed
            // on to Invoke as is.
            object[] results = this.Invoke("ActualizarDSConsumosPorFacturar", new object[] {
                        request});
            // The first response element is cast to UpdateProductsToBillResult. A null element
            // passes through as null.
            return ((UpdateProductsToBillResult)(results[0]));
        }
        
        /// <summary>
        /// Starts the update without a userState. The Completed handler then sees null for
        /// UserState.
        /// </summary>
        public void ActualizarDSConsumosPorFacturarAsync(UpdateProductsToBillRequest request) {
            this.ActualizarDSConsumosPorFacturarAsync(request, null);
        }
        
        /// <summary>
        /// Shares the same caching pattern as the other operations, but uses its own callback
        /// field, so completions of this operation never reach another operation's handler.
        /// </summary>
        public void ActualizarDSConsumosPorFacturarAsync(UpdateProductsToBillRequest request, object userState) {
            // The callback is created on the first async call only. The null check stops it from
            // being replaced on later calls.
            if ((this.ActualizarDSConsumosPorFacturarOperationCompleted == null)) {
                this.ActualizarDSConsumosPorFacturarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSConsumosPorFacturarOperationCompleted);
            }
            // The request object is carried by reference into the async call. Changing it before
            // the call has been serialized could alter what is sent.
            this.InvokeAsync("ActualizarDSConsumosPorFacturar", new object[] {
                        request}, this.ActualizarDSConsumosPorFacturarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous ActualizarDSConsumosPorFacturar call finishes, whether it
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OnActualizarDSConsumosPorFacturarOperationCompleted(object arg) {
            if ((this.ActualizarDSConsumosPorFacturarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results in ActualizarDSConsumosPorFacturarCompletedEventArgs, so
                // handlers read the typed result from there instead of indexing an object array.
                this.ActualizarDSConsumosPorFacturarCompleted(this, new ActualizarDSConsumosPorFacturarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same result type as ActualizarDSConsumosPorFacturar, but a different SOAP action and
        /// request type. The two are separate operations on the wire even though their results are
        /// read the same way.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSConsumosPorFacturarUpdateEncounter", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdateProductsToBillResult ActualizarDSConsumosPorFacturarUpdateEncounter(UpdateProductsToBillAndEncounterRequest request) {
            // The operation name given here must match this method's name, because it selects the
            // binding metadata declared by the attribute above.
            object[] results = this.Invoke("ActualizarDSConsumosPorFacturarUpdateEncounter", new object[] {
                        request});
            // Read in the same way as the plain update: first element, reference cast, null
            // preserved.
            return ((UpdateProductsToBillResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the full asynchronous overload.
        /// </summary>
        public void ActualizarDSConsumosPorFacturarUpdateEncounterAsync(UpdateProductsToBillAndEncounterRequest request) {
            this.ActualizarDSConsumosPorFacturarUpdateEncounterAsync(request, null);
        }
        
        /// <summary>
        /// This asynchronous path uses its own callback field and event, separate from the plain
        /// update's.
        /// </summary>
        public void ActualizarDSConsumosPorFacturarUpdateEncounterAsync(UpdateProductsToBillAndEncounterRequest request, object userState) {
            // Creates the callback once. Later calls find the field already set and skip this
            // step.
            if ((this.ActualizarDSConsumosPorFacturarUpdateEncounterOperationCompleted == null)) {
                this.ActualizarDSConsumosPorFacturarUpdateEncounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSConsumosPorFacturarUpdateEncounterOperationCompleted);
            }
            // Starts the call without blocking. The result is delivered through the handler stored
            // in the callback field.
            this.InvokeAsync("ActualizarDSConsumosPorFacturarUpdateEncounter", new object[] {
                        request}, this.ActualizarDSConsumosPorFacturarUpdateEncounterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the update-with-encounter call and raises its dedicated event.
        /// </summary>
        private void OnActualizarDSConsumosPorFacturarUpdateEncounterOperationCompleted(object arg) {
            if ((this.ActualizarDSConsumosPorFacturarUpdateEncounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds ActualizarDSConsumosPorFacturarUpdateEncounterCompletedEventArgs from the
                // four InvokeCompletedEventArgs members, keeping their order: Results, Error,
                // Cancelled, UserState.
                this.ActualizarDSConsumosPorFacturarUpdateEncounterCompleted(this, new ActualizarDSConsumosPorFacturarUpdateEncounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole DSConsumosActovalraLios dataset back to the service and receives an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSConsumosActovalraLios", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDSConsumosActovalraLios(DSConsumosActovalraLios ds) {
            // The dataset is passed as the single argument. Its tables and rows are serialized
            // together with it.
            object[] results = this.Invoke("ActualizarDSConsumosActovalraLios", new object[] {
                        ds});
            // Unboxing cast to int. A null first element throws NullReferenceException, and a
            // boxed value of any other numeric type throws InvalidCastException, because unboxing
            // needs the exact type.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience start with no userState.
        /// </summary>
        public void ActualizarDSConsumosActovalraLiosAsync(DSConsumosActovalraLios ds) {
            this.ActualizarDSConsumosActovalraLiosAsync(ds, null);
        }
        
        /// <summary>
        /// The dataset reference is captured in the argument array and stays shared with the caller
        /// until the call has serialized it.
        /// </summary>
        public void ActualizarDSConsumosActovalraLiosAsync(DSConsumosActovalraLios ds, object userState) {
            // The first asynchronous use of this operation sets up its callback; later uses skip
            // this branch.
            if ((this.ActualizarDSConsumosActovalraLiosOperationCompleted == null)) {
                this.ActualizarDSConsumosActovalraLiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSConsumosActovalraLiosOperationCompleted);
            }
            // Posts the update asynchronously. The int result later reaches handlers inside the
            // event arguments, not as a return value.
            this.InvokeAsync("ActualizarDSConsumosActovalraLios", new object[] {
                        ds}, this.ActualizarDSConsumosActovalraLiosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the dataset update.
        /// </summary>
        private void OnActualizarDSConsumosActovalraLiosOperationCompleted(object arg) {
            if ((this.ActualizarDSConsumosActovalraLiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The int result stays boxed inside Results until the typed event arguments read
                // it.
                this.ActualizarDSConsumosActovalraLiosCompleted(this, new ActualizarDSConsumosActovalraLiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes four arguments in the order id, filtrarLinhasIgnoradas, pkUltimoBloco, idIsToken.
        /// Swapping the two Guids or the two bools at a call site still compiles, but sends each
        /// value under the other's element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSFacturaEDetalhesPorFactura", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_ObterFacturaEDetalhes ObterDSFacturaEDetalhesPorFactura(System.Guid id, bool filtrarLinhasIgnoradas, System.Guid pkUltimoBloco, bool idIsToken) {
            // Element order follows the method signature exactly, matching what the serializer
            // expects for the wrapped request.
            object[] results = this.Invoke("ObterDSFacturaEDetalhesPorFactura", new object[] {
                        id,
                        filtrarLinhasIgnoradas,
                        pkUltimoBloco,
                        idIsToken});
            // Returns the DS_ObterFacturaEDetalhes from the first element. A null element yields
            // null rather than an exception.
            return ((DS_ObterFacturaEDetalhes)(results[0]));
        }
        
        /// <summary>
        /// Forwards all four arguments unchanged, adding a null userState.
        /// </summary>
        public void ObterDSFacturaEDetalhesPorFacturaAsync(System.Guid id, bool filtrarLinhasIgnoradas, System.Guid pkUltimoBloco, bool idIsToken) {
            this.ObterDSFacturaEDetalhesPorFacturaAsync(id, filtrarLinhasIgnoradas, pkUltimoBloco, idIsToken, null);
        }
        
        /// <summary>
        /// Full asynchronous overload. It repeats the four arguments in the same order as the
        /// blocking method.
        /// </summary>
        public void ObterDSFacturaEDetalhesPorFacturaAsync(System.Guid id, bool filtrarLinhasIgnoradas, System.Guid pkUltimoBloco, bool idIsToken, object userState) {
            // Creates and caches the completion delegate on first use.
            if ((this.ObterDSFacturaEDetalhesPorFacturaOperationCompleted == null)) {
                this.ObterDSFacturaEDetalhesPorFacturaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSFacturaEDetalhesPorFacturaOperationCompleted);
            }
            // The argument array here must keep the same order as in the blocking method, because
            // both go through the same operation metadata.
            this.InvokeAsync("ObterDSFacturaEDetalhesPorFactura", new object[] {
                        id,
                        filtrarLinhasIgnoradas,
                        pkUltimoBloco,
                        idIsToken}, this.ObterDSFacturaEDetalhesPorFacturaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSFacturaEDetalhesPorFacturaCompleted, but only when a handler is attached.
        /// </summary>
        private void OnObterDSFacturaEDetalhesPorFacturaOperationCompleted(object arg) {
            if ((this.ObterDSFacturaEDetalhesPorFacturaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results to the typed event arguments, which expose them as the
                // invoice dataset.
                this.ObterDSFacturaEDetalhesPorFacturaCompleted(this, new ObterDSFacturaEDetalhesPorFacturaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// pkPendingInvoiceUsedAsBaseData is a nullable Guid marked IsNullable=true. A null value
        /// is therefore written as an element flagged xsi:nil instead of being left out of the
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/GetInvoiceDetailsByPk", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_ObterFacturaEDetalhes GetInvoiceDetailsByPk(System.Guid[] pksInvoiceDetails, System.Guid pkOrganization, System.Guid newPkInvoice, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPendingInvoiceUsedAsBaseData) {
            // pksInvoiceDetails is passed as the array reference. A null array and an empty array
            // both reach Invoke unchanged.
            object[] results = this.Invoke("GetInvoiceDetailsByPk", new object[] {
                        pksInvoiceDetails,
                        pkOrganization,
                        newPkInvoice,
                        pkPendingInvoiceUsedAsBaseData});
            // The same dataset type as the other read operations, taken from the first response
            // element.
            return ((DS_ObterFacturaEDetalhes)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. The nullable Guid keeps its null-or-value state.
        /// </summary>
        public void GetInvoiceDetailsByPkAsync(System.Guid[] pksInvoiceDetails, System.Guid pkOrganization, System.Guid newPkInvoice, System.Nullable<System.Guid> pkPendingInvoiceUsedAsBaseData) {
            this.GetInvoiceDetailsByPkAsync(pksInvoiceDetails, pkOrganization, newPkInvoice, pkPendingInvoiceUsedAsBaseData, null);
        }
        
        /// <summary>
        /// The asynchronous overload does not carry the XmlElement attribute itself. Nullability
        /// for serialization comes from the operation metadata of the blocking method.
        /// </summary>
        public void GetInvoiceDetailsByPkAsync(System.Guid[] pksInvoiceDetails, System.Guid pkOrganization, System.Guid newPkInvoice, System.Nullable<System.Guid> pkPendingInvoiceUsedAsBaseData, object userState) {
            // Lazy creation of this operation's completion callback.
            if ((this.GetInvoiceDetailsByPkOperationCompleted == null)) {
                this.GetInvoiceDetailsByPkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDetailsByPkOperationCompleted);
            }
            // Same four-argument order as the blocking call: the detail keys, organization, new
            // invoice key, then the optional base pending invoice.
            this.InvokeAsync("GetInvoiceDetailsByPk", new object[] {
                        pksInvoiceDetails,
                        pkOrganization,
                        newPkInvoice,
                        pkPendingInvoiceUsedAsBaseData}, this.GetInvoiceDetailsByPkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetInvoiceDetailsByPk.
        /// </summary>
        private void OnGetInvoiceDetailsByPkOperationCompleted(object arg) {
            if ((this.GetInvoiceDetailsByPkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands Results, Error, Cancelled and UserState to
                // GetInvoiceDetailsByPkCompletedEventArgs.
                this.GetInvoiceDetailsByPkCompleted(this, new GetInvoiceDetailsByPkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Seven parameters. Compared with EmitirFactura, this method adds
        /// pendingDetailsPreInvoiceNumber in second place, so from index 1 onward the two methods'
        /// argument arrays differ by one position.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/IssueADSEOnlinePendingInvoice", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int IssueADSEOnlinePendingInvoice(DS_ObterFacturaEDetalhes.FACT_FACTURASDataTable newInvoice, string pendingDetailsPreInvoiceNumber, System.DateTime dtNovaData, bool usaNovaData, int paisNIFAlternativo, ContractualData contractualData, bool closedInvoice) {
            // newInvoice is a single FACT_FACTURASDataTable, not the whole
            // DS_ObterFacturaEDetalhes dataset. Only that table is serialized.
            object[] results = this.Invoke("IssueADSEOnlinePendingInvoice", new object[] {
                        newInvoice,
                        pendingDetailsPreInvoiceNumber,
                        dtNovaData,
                        usaNovaData,
                        paisNIFAlternativo,
                        contractualData,
                        closedInvoice});
            // Unboxes the int result. A null or a non-int first element throws here instead of
            // returning.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all seven arguments plus a null userState.
        /// </summary>
        public void IssueADSEOnlinePendingInvoiceAsync(DS_ObterFacturaEDetalhes.FACT_FACTURASDataTable newInvoice, string pendingDetailsPreInvoiceNumber, System.DateTime dtNovaData, bool usaNovaData, int paisNIFAlternativo, ContractualData contractualData, bool closedInvoice) {
            this.IssueADSEOnlinePendingInvoiceAsync(newInvoice, pendingDetailsPreInvoiceNumber, dtNovaData, usaNovaData, paisNIFAlternativo, contractualData, closedInvoice, null);
        }
        
        /// <summary>
        /// The full asynchronous overload lists the arguments in the same seven-slot order as the
        /// blocking method.
        /// </summary>
        public void IssueADSEOnlinePendingInvoiceAsync(DS_ObterFacturaEDetalhes.FACT_FACTURASDataTable newInvoice, string pendingDetailsPreInvoiceNumber, System.DateTime dtNovaData, bool usaNovaData, int paisNIFAlternativo, ContractualData contractualData, bool closedInvoice, object userState) {
            // Sets up the callback the first time this operation is started asynchronously.
            if ((this.IssueADSEOnlinePendingInvoiceOperationCompleted == null)) {
                this.IssueADSEOnlinePendingInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIssueADSEOnlinePendingInvoiceOperationCompleted);
            }
            // The DateTime, bools and int are boxed into the array. Changing them after this line
            // does not change what is sent.
            this.InvokeAsync("IssueADSEOnlinePendingInvoice", new object[] {
                        newInvoice,
                        pendingDetailsPreInvoiceNumber,
                        dtNovaData,
                        usaNovaData,
                        paisNIFAlternativo,
                        contractualData,
                        closedInvoice}, this.IssueADSEOnlinePendingInvoiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the pending-invoice issue call.
        /// </summary>
        private void OnIssueADSEOnlinePendingInvoiceOperationCompleted(object arg) {
            if ((this.IssueADSEOnlinePendingInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds IssueADSEOnlinePendingInvoiceCompletedEventArgs, keeping the int result
                // inside Results.
                this.IssueADSEOnlinePendingInvoiceCompleted(this, new IssueADSEOnlinePendingInvoiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six parameters, the same as IssueADSEOnlinePendingInvoice without
        /// pendingDetailsPreInvoiceNumber, and with a different SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/EmitirFactura", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EmitirFactura(DS_ObterFacturaEDetalhes.FACT_FACTURASDataTable newInvoice, System.DateTime dtNovaData, bool usaNovaData, int paisNIFAlternativo, ContractualData contractualData, bool closedInvoice) {
            // The argument order is newInvoice, dtNovaData, usaNovaData, paisNIFAlternativo,
            // contractualData, closedInvoice, matching the signature.
            object[] results = this.Invoke("EmitirFactura", new object[] {
                        newInvoice,
                        dtNovaData,
                        usaNovaData,
                        paisNIFAlternativo,
                        contractualData,
                        closedInvoice});
            // Unboxing cast of the int result. This is the same rule as above: the boxed value
            // must be exactly an int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with no userState.
        /// </summary>
        public void EmitirFacturaAsync(DS_ObterFacturaEDetalhes.FACT_FACTURASDataTable newInvoice, System.DateTime dtNovaData, bool usaNovaData, int paisNIFAlternativo, ContractualData contractualData, bool closedInvoice) {
            this.EmitirFacturaAsync(newInvoice, dtNovaData, usaNovaData, paisNIFAlternativo, contractualData, closedInvoice, null);
        }
        
        /// <summary>
        /// Asynchronous form with a trailing userState that is echoed back in the event arguments.
        /// </summary>
        public void EmitirFacturaAsync(DS_ObterFacturaEDetalhes.FACT_FACTURASDataTable newInvoice, System.DateTime dtNovaData, bool usaNovaData, int paisNIFAlternativo, ContractualData contractualData, bool closedInvoice, object userState) {
            // Creates the EmitirFactura callback only once per client instance.
            if ((this.EmitirFacturaOperationCompleted == null)) {
                this.EmitirFacturaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmitirFacturaOperationCompleted);
            }
            // Non-blocking start. The result comes back through OnEmitirFacturaOperationCompleted.
            this.InvokeAsync("EmitirFactura", new object[] {
                        newInvoice,
                        dtNovaData,
                        usaNovaData,
                        paisNIFAlternativo,
                        contractualData,
                        closedInvoice}, this.EmitirFacturaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for EmitirFactura.
        /// </summary>
        private void OnEmitirFacturaOperationCompleted(object arg) {
            if ((this.EmitirFacturaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises EmitirFacturaCompleted with typed arguments built from the raw invoke
                // results.
                this.EmitirFacturaCompleted(this, new EmitirFacturaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter names Pk_organizacao and Pk_utente are kept with their exact casing,
        /// because wrapped literal binding uses parameter names as element names. Renaming them
        /// changes the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSFacturaEDetalhesPorUtente", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_ObterFacturaEDetalhes ObterDSFacturaEDetalhesPorUtente(System.Guid Pk_organizacao, System.Guid Pk_utente, bool filtrarLinhasIgnoradas, bool idIsToken) {
            // Four arguments in signature order: organization, patient key, the filter flag and
            // the token flag.
            object[] results = this.Invoke("ObterDSFacturaEDetalhesPorUtente", new object[] {
                        Pk_organizacao,
                        Pk_utente,
                        filtrarLinhasIgnoradas,
                        idIsToken});
            // Returns the dataset from the first response element, or null if the element is null.
            return ((DS_ObterFacturaEDetalhes)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void ObterDSFacturaEDetalhesPorUtenteAsync(System.Guid Pk_organizacao, System.Guid Pk_utente, bool filtrarLinhasIgnoradas, bool idIsToken) {
            this.ObterDSFacturaEDetalhesPorUtenteAsync(Pk_organizacao, Pk_utente, filtrarLinhasIgnoradas, idIsToken, null);
        }
        
        /// <summary>
        /// Asynchronous overload keyed on the same four arguments.
        /// </summary>
        public void ObterDSFacturaEDetalhesPorUtenteAsync(System.Guid Pk_organizacao, System.Guid Pk_utente, bool filtrarLinhasIgnoradas, bool idIsToken, object userState) {
            // Lazily creates the completion callback for this operation.
            if ((this.ObterDSFacturaEDetalhesPorUtenteOperationCompleted == null)) {
                this.ObterDSFacturaEDetalhesPorUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSFacturaEDetalhesPorUtenteOperationCompleted);
            }
            // The argument array repeats the blocking method's order, so both paths send identical
            // requests.
            this.InvokeAsync("ObterDSFacturaEDetalhesPorUtente", new object[] {
                        Pk_organizacao,
                        Pk_utente,
                        filtrarLinhasIgnoradas,
                        idIsToken}, this.ObterDSFacturaEDetalhesPorUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the per-patient invoice read.
        /// </summary>
        private void OnObterDSFacturaEDetalhesPorUtenteOperationCompleted(object arg) {
            if ((this.ObterDSFacturaEDetalhesPorUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results in ObterDSFacturaEDetalhesPorUtenteCompletedEventArgs.
                this.ObterDSFacturaEDetalhesPorUtenteCompleted(this, new ObterDSFacturaEDetalhesPorUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns one bool and four out flags. Only the four input values are sent; the flags are
        /// read from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/VerificaVersaoFacturaUtenteEntidade", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaVersaoFacturaUtenteEntidade(System.Guid pkFacturaUtente, System.Guid pkFacturaEntidade, long rowversionUtente, long rowversionEntidade, out bool versaoDesactualizadaUtente, out bool versaoDesactualizadaEntidade, out bool erroUtente, out bool erroEntidade) {
            // The request carries just the two invoice keys and their two rowversion values.
            object[] results = this.Invoke("VerificaVersaoFacturaUtenteEntidade", new object[] {
                        pkFacturaUtente,
                        pkFacturaEntidade,
                        rowversionUtente,
                        rowversionEntidade});
            // Response elements after the return value map to the out parameters by position:
            // results[1] is versaoDesactualizadaUtente through results[4] erroEntidade. Reordering
            // the out parameters in the signature would mismatch them.
            versaoDesactualizadaUtente = ((bool)(results[1]));
            versaoDesactualizadaEntidade = ((bool)(results[2]));
            erroUtente = ((bool)(results[3]));
            erroEntidade = ((bool)(results[4]));
            // The return value is read last, after every out parameter has been assigned, as C#
            // requires before a normal return. Any failed unboxing above throws before this line.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous form has no out parameters. The four flags reach handlers only through
        /// the results in the event arguments.
        /// </summary>
        public void VerificaVersaoFacturaUtenteEntidadeAsync(System.Guid pkFacturaUtente, System.Guid pkFacturaEntidade, long rowversionUtente, long rowversionEntidade) {
            this.VerificaVersaoFacturaUtenteEntidadeAsync(pkFacturaUtente, pkFacturaEntidade, rowversionUtente, rowversionEntidade, null);
        }
        
        /// <summary>
        /// Sends the same four values as the blocking method. Its out values cannot come back as
        /// variables here.
        /// </summary>
        public void VerificaVersaoFacturaUtenteEntidadeAsync(System.Guid pkFacturaUtente, System.Guid pkFacturaEntidade, long rowversionUtente, long rowversionEntidade, object userState) {
            // The callback is cached on the first asynchronous call.
            if ((this.VerificaVersaoFacturaUtenteEntidadeOperationCompleted == null)) {
                this.VerificaVersaoFacturaUtenteEntidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaVersaoFacturaUtenteEntidadeOperationCompleted);
            }
            // Starts the version check without waiting for the service.
            this.InvokeAsync("VerificaVersaoFacturaUtenteEntidade", new object[] {
                        pkFacturaUtente,
                        pkFacturaEntidade,
                        rowversionUtente,
                        rowversionEntidade}, this.VerificaVersaoFacturaUtenteEntidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the dual version check.
        /// </summary>
        private void OnVerificaVersaoFacturaUtenteEntidadeOperationCompleted(object arg) {
            if ((this.VerificaVersaoFacturaUtenteEntidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole results array, including the out flags, is handed to
                // VerificaVersaoFacturaUtenteEntidadeCompletedEventArgs.
                this.VerificaVersaoFacturaUtenteEntidadeCompleted(this, new VerificaVersaoFacturaUtenteEntidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-invoice version check. It returns a bool and one out flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/VerificaVersaoFactura", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaVersaoFactura(System.Guid pkFactura, long rowversion, bool verificarSoRowVersion, out bool versaoDesactualizada) {
            // Sends the key, the rowversion and the flag that limits the check to the rowversion.
            object[] results = this.Invoke("VerificaVersaoFactura", new object[] {
                        pkFactura,
                        rowversion,
                        verificarSoRowVersion});
            // results[1] holds the out flag. It is assigned before the return, as required for out
            // parameters.
            versaoDesactualizada = ((bool)(results[1]));
            // The first element is the method's bool return.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void VerificaVersaoFacturaAsync(System.Guid pkFactura, long rowversion, bool verificarSoRowVersion) {
            this.VerificaVersaoFacturaAsync(pkFactura, rowversion, verificarSoRowVersion, null);
        }
        
        /// <summary>
        /// The asynchronous overload drops the out parameter; its value reaches handlers through
        /// Results.
        /// </summary>
        public void VerificaVersaoFacturaAsync(System.Guid pkFactura, long rowversion, bool verificarSoRowVersion, object userState) {
            // Creates the callback only on the first asynchronous call.
            if ((this.VerificaVersaoFacturaOperationCompleted == null)) {
                this.VerificaVersaoFacturaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaVersaoFacturaOperationCompleted);
            }
            // Starts the check asynchronously with the same three arguments.
            this.InvokeAsync("VerificaVersaoFactura", new object[] {
                        pkFactura,
                        rowversion,
                        verificarSoRowVersion}, this.VerificaVersaoFacturaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the single-invoice version check.
        /// </summary>
        private void OnVerificaVersaoFacturaOperationCompleted(object arg) {
            if ((this.VerificaVersaoFacturaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, which holds both the return value and the out flag, to the typed
                // event arguments.
                this.VerificaVersaoFacturaCompleted(this, new VerificaVersaoFacturaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation. Invoke is called and its result array is ignored, so success is
        /// signalled only by returning without an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSFacturaEDetalhesPorBloco", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSFacturaEDetalhesPorBloco(DS_ObterFacturaEDetalhes ds, string sqlUsername) {
            // The dataset and the sqlUsername string are sent. A null string is passed on to
            // Invoke unchanged.
            this.Invoke("ActualizarDSFacturaEDetalhesPorBloco", new object[] {
                        ds,
                        sqlUsername});
        }
        
        /// <summary>
        /// Starts the block update without a userState.
        /// </summary>
        public void ActualizarDSFacturaEDetalhesPorBlocoAsync(DS_ObterFacturaEDetalhes ds, string sqlUsername) {
            this.ActualizarDSFacturaEDetalhesPorBlocoAsync(ds, sqlUsername, null);
        }
        
        /// <summary>
        /// Asynchronous block update. There is no result to wait for, only completion.
        /// </summary>
        public void ActualizarDSFacturaEDetalhesPorBlocoAsync(DS_ObterFacturaEDetalhes ds, string sqlUsername, object userState) {
            // The callback is created once and reused by later calls.
            if ((this.ActualizarDSFacturaEDetalhesPorBlocoOperationCompleted == null)) {
                this.ActualizarDSFacturaEDetalhesPorBlocoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSFacturaEDetalhesPorBlocoOperationCompleted);
            }
            // The dataset reference goes into the array as is, and the caller still holds it.
            this.InvokeAsync("ActualizarDSFacturaEDetalhesPorBloco", new object[] {
                        ds,
                        sqlUsername}, this.ActualizarDSFacturaEDetalhesPorBlocoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the void block update.
        /// </summary>
        private void OnActualizarDSFacturaEDetalhesPorBlocoOperationCompleted(object arg) {
            if ((this.ActualizarDSFacturaEDetalhesPorBlocoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result to carry, so a plain AsyncCompletedEventArgs is used, as for
                // InsereActoDiariaFromCliente.
                this.ActualizarDSFacturaEDetalhesPorBlocoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a bool and fills codErro and creditNoteId from the response, so callers receive
        /// three values from one round trip.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSFacturaEDetalhesPorUtente", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSFacturaEDetalhesPorUtente(DS_ObterFacturaEDetalhes ds, string sqlUsername, System.Guid pkProcessoFacturacao, CreditNoteInvoice creditNoteInvoice, out int codErro, out System.Guid creditNoteId) {
            // The four inputs are sent in order. The out values are not part of the request.
            object[] results = this.Invoke("ActualizarDSFacturaEDetalhesPorUtente", new object[] {
                        ds,
                        sqlUsername,
                        pkProcessoFacturacao,
                        creditNoteInvoice});
            // The int error code comes from results[1]. A null there throws NullReferenceException
            // during unboxing.
            codErro = ((int)(results[1]));
            // Guid is a value type, so a null element here throws instead of yielding Guid.Empty.
            creditNoteId = ((System.Guid)(results[2]));
            // The bool outcome is read after both out parameters have been assigned.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActualizarDSFacturaEDetalhesPorUtenteAsync(DS_ObterFacturaEDetalhes ds, string sqlUsername, System.Guid pkProcessoFacturacao, CreditNoteInvoice creditNoteInvoice) {
            this.ActualizarDSFacturaEDetalhesPorUtenteAsync(ds, sqlUsername, pkProcessoFacturacao, creditNoteInvoice, null);
        }
        
        /// <summary>
        /// The asynchronous form has no out parameters. codErro and creditNoteId travel inside
        /// Results.
        /// </summary>
        public void ActualizarDSFacturaEDetalhesPorUtenteAsync(DS_ObterFacturaEDetalhes ds, string sqlUsername, System.Guid pkProcessoFacturacao, CreditNoteInvoice creditNoteInvoice, object userState) {
            // Lazy, once-only creation of this operation's callback.
            if ((this.ActualizarDSFacturaEDetalhesPorUtenteOperationCompleted == null)) {
                this.ActualizarDSFacturaEDetalhesPorUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSFacturaEDetalhesPorUtenteOperationCompleted);
            }
            // Starts the update and returns at once; the outcome arrives through the completion
            // handler.
            this.InvokeAsync("ActualizarDSFacturaEDetalhesPorUtente", new object[] {
                        ds,
                        sqlUsername,
                        pkProcessoFacturacao,
                        creditNoteInvoice}, this.ActualizarDSFacturaEDetalhesPorUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the per-patient dataset update.
        /// </summary>
        private void OnActualizarDSFacturaEDetalhesPorUtenteOperationCompleted(object arg) {
            if ((this.ActualizarDSFacturaEDetalhesPorUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds ActualizarDSFacturaEDetalhesPorUtenteCompletedEventArgs from the raw
                // results, which include the out values.
                this.ActualizarDSFacturaEDetalhesPorUtenteCompleted(this, new ActualizarDSFacturaEDetalhesPorUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
