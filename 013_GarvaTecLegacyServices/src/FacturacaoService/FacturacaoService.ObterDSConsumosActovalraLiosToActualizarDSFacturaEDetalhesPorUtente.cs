/*
 * Client proxy methods for a SOAP billing service. Most operations appear as a blocking call, two
 * asynchronous starters and a private completion handler. The blocking form passes the operation
 * name and an ordered argument array to the base class's Invoke, which serializes the request and
 * waits for the reply. Invoke returns an object array whose slot 0 is the return value, followed
 * by any out values in declaration order. The asynchronous form creates one SendOrPostCallback per
 * operation on first use, keeps it in a field and hands it to InvokeAsync; when the call ends, the
 * handler unpacks the InvokeCompletedEventArgs and raises the matching Completed event.
 */
using GarvaTec.Common;
using GarvaTec.Common.Enums;
using GarvaTec.Configurator;
using GarvaTec.Data.Process.Model;
using GarvaTec.Data.Sets;
using GarvaTec.LegacyServices.Exceptions;
using GarvaTec.LegacyServices.DTO;
using GarvaTec.Network.Channels;
using GarvaTec.Tecnico.Facturacao;
using GarvaTec.Tecnico.BI.Entidades.ExternalSharing;
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GarvaTec.Data.Process.Gestao;
using GarvaTec.LegacyServices.DAO;
using GarvaTec.LegacyServices.DAO.Sets;

namespace GarvaTec.LegacyServices.FacturacaoService
{
    public partial class FacturacaoService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <summary>
        /// Completion handler for InsereActoDiariaFromCliente. It is reached only through the
        /// SendOrPostCallback given to InvokeAsync, and receives the InvokeCompletedEventArgs built
        /// when the call ended.
        /// </summary>
        private void OnInsereActoDiariaFromClienteOperationCompleted(object arg)
        {
            // With no subscriber the outcome is dropped silently, including any Error. A caller
            // that starts the operation without handling the event never learns that it failed.
            if ((InsereActoDiariaFromClienteCompleted != null))
            {
                // The callback signature only allows object, so the argument is cast back;
                // anything other than InvokeCompletedEventArgs would throw InvalidCastException
                // here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs carries only the error, the cancellation flag and
                // the user state: this operation's reply has no result to forward, unlike the
                // typed event args used by the handlers below.
                InsereActoDiariaFromClienteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal wrapped binding: the arguments travel inside one element named after
        /// the operation, in the request namespace. Each C# parameter name becomes a child element
        /// name, so renaming pkUtente changes the message the server expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSConsumosActovalraLios", RequestNamespace = "http://www.garvatec.net/facturacao/", ResponseNamespace = "http://www.garvatec.net/facturacao/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSConsumosActovalraLios ObterDSConsumosActovalraLios(System.Guid pkUtente)
        {
            // Invoke finds the operation by this string among the class's methods that carry the
            // SOAP attribute, so the string must match the C# method name. A SOAP fault returned
            // by the server surfaces here as a SoapException.
            object[] results = this.Invoke("ObterDSConsumosActovalraLios", new object[] {
                    pkUtente});
            // Slot 0 holds the deserialized return value; the cast to a reference type passes a
            // null value through as null instead of throwing.
            return ((DSConsumosActovalraLios)(results[0]));
        }

        /// <summary>
        /// A null userState means the completions of overlapping calls cannot be told apart by
        /// their UserState.
        /// </summary>
        public void ObterDSConsumosActovalraLiosAsync(System.Guid pkUtente)
        {
            this.ObterDSConsumosActovalraLiosAsync(pkUtente, null);
        }

        public void ObterDSConsumosActovalraLiosAsync(System.Guid pkUtente, object userState)
        {
            // The delegate is built on the first asynchronous call and reused afterwards, so every
            // completion of this operation goes through the same handler.
            if ((this.ObterDSConsumosActovalraLiosOperationCompleted == null))
            {
                this.ObterDSConsumosActovalraLiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSConsumosActovalraLiosOperationCompleted);
            }
            // InvokeAsync returns at once. The callback later runs through the
            // SynchronizationContext captured when the call started, so in a UI application the
            // Completed event fires on the thread that started the call.
            this.InvokeAsync("ObterDSConsumosActovalraLios", new object[] {
                    pkUtente}, this.ObterDSConsumosActovalraLiosOperationCompleted, userState);
        }

        /// <summary>
        /// Turns the raw completion into ObterDSConsumosActovalraLiosCompleted, passing the reply
        /// array on so the typed event args can expose the data set.
        /// </summary>
        private void OnObterDSConsumosActovalraLiosOperationCompleted(object arg)
        {
            if ((this.ObterDSConsumosActovalraLiosCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results travels unchanged alongside Error and Cancelled; on a failed call there
                // is no reply to read, so a handler inspects Error before touching the result.
                this.ObterDSConsumosActovalraLiosCompleted(this, new ObterDSConsumosActovalraLiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes and returns whole request and result objects rather than loose values. The request
        /// element therefore holds one serialized UpdateProductsToBillRequest, and adding members
        /// to either type changes the wire format on both sides.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSConsumosPorFacturar", RequestNamespace = "http://www.garvatec.net/facturacao/", ResponseNamespace = "http://www.garvatec.net/facturacao/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdateProductsToBillResult ActualizarDSConsumosPorFacturar(UpdateProductsToBillRequest request)
        {
            // The single slot carries the request object; Invoke serializes its public members
            // into the message body.
            object[] results = this.Invoke("ActualizarDSConsumosPorFacturar", new object[] {
                    request});
            // The reply object is deserialized into UpdateProductsToBillResult before this cast.
            return ((UpdateProductsToBillResult)(results[0]));
        }

        public void ActualizarDSConsumosPorFacturarAsync(UpdateProductsToBillRequest request)
        {
            // Forwards with a null userState, like every one-argument starter in this class.
            this.ActualizarDSConsumosPorFacturarAsync(request, null);
        }

        public void ActualizarDSConsumosPorFacturarAsync(UpdateProductsToBillRequest request, object userState)
        {
            if ((this.ActualizarDSConsumosPorFacturarOperationCompleted == null))
            {
                // Same lazy, once-only creation of the callback as for the other operations.
                this.ActualizarDSConsumosPorFacturarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSConsumosPorFacturarOperationCompleted);
            }
            // The operation name here must stay identical to the one used by the blocking method,
            // since both look up the same SOAP description.
            this.InvokeAsync("ActualizarDSConsumosPorFacturar", new object[] {
                    request}, this.ActualizarDSConsumosPorFacturarOperationCompleted, userState);
        }

        private void OnActualizarDSConsumosPorFacturarOperationCompleted(object arg)
        {
            if ((this.ActualizarDSConsumosPorFacturarCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the whole Results array; the UpdateProductsToBillResult sits
                // in slot 0 of it.
                this.ActualizarDSConsumosPorFacturarCompleted(this, new ActualizarDSConsumosPorFacturarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same result type as ActualizarDSConsumosPorFacturar, but a different request type and
        /// SOAP action. The server tells the two apart by the action and the wrapper element name,
        /// not by the shape of the payload.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSConsumosPorFacturarUpdateEncounter", RequestNamespace = "http://www.garvatec.net/facturacao/", ResponseNamespace = "http://www.garvatec.net/facturacao/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdateProductsToBillResult ActualizarDSConsumosPorFacturarUpdateEncounter(UpdateProductsToBillAndEncounterRequest request)
        {
            // Sends an UpdateProductsToBillAndEncounterRequest; passing the other request type
            // would fail at serialization, not at compile time, because the array is typed object.
            object[] results = this.Invoke("ActualizarDSConsumosPorFacturarUpdateEncounter", new object[] {
                    request});
            return ((UpdateProductsToBillResult)(results[0]));
        }

        public void ActualizarDSConsumosPorFacturarUpdateEncounterAsync(UpdateProductsToBillAndEncounterRequest request)
        {
            // Null user state; a caller that needs to match completions to requests uses the other
            // overload.
            this.ActualizarDSConsumosPorFacturarUpdateEncounterAsync(request, null);
        }

        public void ActualizarDSConsumosPorFacturarUpdateEncounterAsync(UpdateProductsToBillAndEncounterRequest request, object userState)
        {
            if ((this.ActualizarDSConsumosPorFacturarUpdateEncounterOperationCompleted == null))
            {
                this.ActualizarDSConsumosPorFacturarUpdateEncounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSConsumosPorFacturarUpdateEncounterOperationCompleted);
            }
            // Uses its own callback field, so its completions never reach the handlers of the
            // other operations.
            this.InvokeAsync("ActualizarDSConsumosPorFacturarUpdateEncounter", new object[] {
                    request}, this.ActualizarDSConsumosPorFacturarUpdateEncounterOperationCompleted, userState);
        }

        private void OnActualizarDSConsumosPorFacturarUpdateEncounterOperationCompleted(object arg)
        {
            if ((this.ActualizarDSConsumosPorFacturarUpdateEncounterCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the UpdateEncounter event, not the ActualizarDSConsumosPorFacturar event,
                // even though both carry the same result type.
                this.ActualizarDSConsumosPorFacturarUpdateEncounterCompleted(this, new ActualizarDSConsumosPorFacturarUpdateEncounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a consumption data set to the server and receives an int. The meaning of that int
        /// is decided by the server and is not interpreted here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSConsumosActovalraLios", RequestNamespace = "http://www.garvatec.net/facturacao/", ResponseNamespace = "http://www.garvatec.net/facturacao/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDSConsumosActovalraLios(DSConsumosActovalraLios ds)
        {
            // The whole DSConsumosActovalraLios set is serialized into the request, so a large set
            // costs a correspondingly large message.
            object[] results = this.Invoke("ActualizarDSConsumosActovalraLios", new object[] {
                    ds});
            // The reply value is unboxed directly to int, so it must arrive as an integer; a
            // missing value would throw here instead of giving zero.
            return ((int)(results[0]));
        }

        public void ActualizarDSConsumosActovalraLiosAsync(DSConsumosActovalraLios ds)
        {
            // Starts the same upload without a user state; the int result arrives later through
            // the Completed event.
            this.ActualizarDSConsumosActovalraLiosAsync(ds, null);
        }

        public void ActualizarDSConsumosActovalraLiosAsync(DSConsumosActovalraLios ds, object userState)
        {
            if ((this.ActualizarDSConsumosActovalraLiosOperationCompleted == null))
            {
                // Binds the handler once, so further calls add no new delegates.
                this.ActualizarDSConsumosActovalraLiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSConsumosActovalraLiosOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSConsumosActovalraLios", new object[] {
                    ds}, this.ActualizarDSConsumosActovalraLiosOperationCompleted, userState);
        }

        private void OnActualizarDSConsumosActovalraLiosOperationCompleted(object arg)
        {
            if ((this.ActualizarDSConsumosActovalraLiosCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The int result reaches asynchronous callers only through the Results carried in
                // these event args.
                this.ActualizarDSConsumosActovalraLiosCompleted(this, new ActualizarDSConsumosActovalraLiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Four arguments, two of them flags. filtrarLinhasIgnoradas and idIsToken are sent as
        /// plain booleans and interpreted by the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSFacturaEDetalhesPorFactura", RequestNamespace = "http://www.garvatec.net/facturacao/", ResponseNamespace = "http://www.garvatec.net/facturacao/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_ObterFacturaEDetalhes ObterDSFacturaEDetalhesPorFactura(System.Guid id, bool filtrarLinhasIgnoradas, System.Guid pkUltimoBloco, bool idIsToken)
        {
            // Invoke pairs array slots with parameters by position, so this order must mirror the
            // parameter list. Swapping the two booleans would still compile but send each flag in
            // the other's place.
            object[] results = this.Invoke("ObterDSFacturaEDetalhesPorFactura", new object[] {
                    id,
                    filtrarLinhasIgnoradas,
                    pkUltimoBloco,
                    idIsToken});
            // A DS_ObterFacturaEDetalhes is returned; the same type comes back from
            // ObterDSFacturaEDetalhesPorUtente and GetInvoiceDetailsByPk.
            return ((DS_ObterFacturaEDetalhes)(results[0]));
        }

        public void ObterDSFacturaEDetalhesPorFacturaAsync(System.Guid id, bool filtrarLinhasIgnoradas, System.Guid pkUltimoBloco, bool idIsToken)
        {
            // Passes all four values through unchanged with a null user state.
            this.ObterDSFacturaEDetalhesPorFacturaAsync(id, filtrarLinhasIgnoradas, pkUltimoBloco, idIsToken, null);
        }

        public void ObterDSFacturaEDetalhesPorFacturaAsync(System.Guid id, bool filtrarLinhasIgnoradas, System.Guid pkUltimoBloco, bool idIsToken, object userState)
        {
            if ((this.ObterDSFacturaEDetalhesPorFacturaOperationCompleted == null))
            {
                this.ObterDSFacturaEDetalhesPorFacturaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSFacturaEDetalhesPorFacturaOperationCompleted);
            }
            // The asynchronous path must send the same four values in the same order as the
            // blocking path. A new parameter has to be added to both arrays.
            this.InvokeAsync("ObterDSFacturaEDetalhesPorFactura", new object[] {
                    id,
                    filtrarLinhasIgnoradas,
                    pkUltimoBloco,
                    idIsToken}, this.ObterDSFacturaEDetalhesPorFacturaOperationCompleted, userState);
        }

        private void OnObterDSFacturaEDetalhesPorFacturaOperationCompleted(object arg)
        {
            if ((this.ObterDSFacturaEDetalhesPorFacturaCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the whole reply array, and the data set is in slot 0.
                this.ObterDSFacturaEDetalhesPorFacturaCompleted(this, new ObterDSFacturaEDetalhesPorFacturaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// XmlElement with IsNullable makes a null pkPendingInvoiceUsedAsBaseData go out as an
        /// element marked xsi:nil rather than being left out, so the element is present either way.
        /// The Guid array is serialized as one wrapper element holding one item per key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/GetInvoiceDetailsByPk", RequestNamespace = "http://www.garvatec.net/facturacao/", ResponseNamespace = "http://www.garvatec.net/facturacao/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_ObterFacturaEDetalhes GetInvoiceDetailsByPk(System.Guid[] pksInvoiceDetails, System.Guid pkOrganization, System.Guid newPkInvoice, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<System.Guid> pkPendingInvoiceUsedAsBaseData)
        {
            // For example, two detail keys, an organization key, a new invoice key and null travel
            // as slots 0 to 3 in that order, the null as a nil element.
            object[] results = this.Invoke("GetInvoiceDetailsByPk", new object[] {
                    pksInvoiceDetails,
                    pkOrganization,
                    newPkInvoice,
                    pkPendingInvoiceUsedAsBaseData});
            return ((DS_ObterFacturaEDetalhes)(results[0]));
        }

        /// <summary>
        /// The asynchronous signatures carry no XmlElement attribute. The nil handling still
        /// applies, because InvokeAsync looks up the operation by name and uses the blocking
        /// method's description of the message.
        /// </summary>
        public void GetInvoiceDetailsByPkAsync(System.Guid[] pksInvoiceDetails, System.Guid pkOrganization, System.Guid newPkInvoice, System.Nullable<System.Guid> pkPendingInvoiceUsedAsBaseData)
        {
            this.GetInvoiceDetailsByPkAsync(pksInvoiceDetails, pkOrganization, newPkInvoice, pkPendingInvoiceUsedAsBaseData, null);
        }

        public void GetInvoiceDetailsByPkAsync(System.Guid[] pksInvoiceDetails, System.Guid pkOrganization, System.Guid newPkInvoice, System.Nullable<System.Guid> pkPendingInvoiceUsedAsBaseData, object userState)
        {
            if ((this.GetInvoiceDetailsByPkOperationCompleted == null))
            {
                // Same once-only binding of the completion handler.
                this.GetInvoiceDetailsByPkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDetailsByPkOperationCompleted);
            }
            // Nullable Guid values are boxed into the array; a null one is boxed as null and
            // written as nil.
            this.InvokeAsync("GetInvoiceDetailsByPk", new object[] {
                    pksInvoiceDetails,
                    pkOrganization,
                    newPkInvoice,
                    pkPendingInvoiceUsedAsBaseData}, this.GetInvoiceDetailsByPkOperationCompleted, userState);
        }

        private void OnGetInvoiceDetailsByPkOperationCompleted(object arg)
        {
            if ((this.GetInvoiceDetailsByPkCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event for GetInvoiceDetailsByPk, passing on the error and user
                // state of the finished call.
                this.GetInvoiceDetailsByPkCompleted(this, new GetInvoiceDetailsByPkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Seven arguments, including a typed invoice DataTable passed whole and a ContractualData
        /// object. The int result is returned as the server produced it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/IssueADSEOnlinePendingInvoice", RequestNamespace = "http://www.garvatec.net/facturacao/", ResponseNamespace = "http://www.garvatec.net/facturacao/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int IssueADSEOnlinePendingInvoice(DS_ObterFacturaEDetalhes.FACT_FACTURASDataTable newInvoice, string pendingDetailsPreInvoiceNumber, System.DateTime dtNovaData, bool usaNovaData, int paisNIFAlternativo, ContractualData contractualData, bool closedInvoice)
        {
            // pendingDetailsPreInvoiceNumber sits in slot 1, a slot EmitirFactura lacks; apart
            // from it the two argument arrays line up one for one.
            object[] results = this.Invoke("IssueADSEOnlinePendingInvoice", new object[] {
                    newInvoice,
                    pendingDetailsPreInvoiceNumber,
                    dtNovaData,
                    usaNovaData,
                    paisNIFAlternativo,
                    contractualData,
                    closedInvoice});
            // Unboxed to int exactly as for EmitirFactura's reply.
            return ((int)(results[0]));
        }

        public void IssueADSEOnlinePendingInvoiceAsync(DS_ObterFacturaEDetalhes.FACT_FACTURASDataTable newInvoice, string pendingDetailsPreInvoiceNumber, System.DateTime dtNovaData, bool usaNovaData, int paisNIFAlternativo, ContractualData contractualData, bool closedInvoice)
        {
            // All seven inputs are passed on with a null user state.
            this.IssueADSEOnlinePendingInvoiceAsync(newInvoice, pendingDetailsPreInvoiceNumber, dtNovaData, usaNovaData, paisNIFAlternativo, contractualData, closedInvoice, null);
        }

        public void IssueADSEOnlinePendingInvoiceAsync(DS_ObterFacturaEDetalhes.FACT_FACTURASDataTable newInvoice, string pendingDetailsPreInvoiceNumber, System.DateTime dtNovaData, bool usaNovaData, int paisNIFAlternativo, ContractualData contractualData, bool closedInvoice, object userState)
        {
            if ((this.IssueADSEOnlinePendingInvoiceOperationCompleted == null))
            {
                this.IssueADSEOnlinePendingInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIssueADSEOnlinePendingInvoiceOperationCompleted);
            }
            // The eight-argument overload sends seven values, with userState kept locally, not in
            // the request.
            this.InvokeAsync("IssueADSEOnlinePendingInvoice", new object[] {
                    newInvoice,
                    pendingDetailsPreInvoiceNumber,
                    dtNovaData,
                    usaNovaData,
                    paisNIFAlternativo,
                    contractualData,
                    closedInvoice}, this.IssueADSEOnlinePendingInvoiceOperationCompleted, userState);
        }

        private void OnIssueADSEOnlinePendingInvoiceOperationCompleted(object arg)
        {
            if ((this.IssueADSEOnlinePendingInvoiceCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The int result reaches asynchronous callers through these event args.
                this.IssueADSEOnlinePendingInvoiceCompleted(this, new IssueADSEOnlinePendingInvoiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the same arguments as IssueADSEOnlinePendingInvoice minus the pre-invoice number
        /// and also returns an int. The two are separate SOAP actions, so one cannot stand in for
        /// the other.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/EmitirFactura", RequestNamespace = "http://www.garvatec.net/facturacao/", ResponseNamespace = "http://www.garvatec.net/facturacao/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EmitirFactura(DS_ObterFacturaEDetalhes.FACT_FACTURASDataTable newInvoice, System.DateTime dtNovaData, bool usaNovaData, int paisNIFAlternativo, ContractualData contractualData, bool closedInvoice)
        {
            // dtNovaData and usaNovaData are sent side by side; the date is always serialized,
            // whatever value the flag holds.
            object[] results = this.Invoke("EmitirFactura", new object[] {
                    newInvoice,
                    dtNovaData,
                    usaNovaData,
                    paisNIFAlternativo,
                    contractualData,
                    closedInvoice});
            return ((int)(results[0]));
        }

        public void EmitirFacturaAsync(DS_ObterFacturaEDetalhes.FACT_FACTURASDataTable newInvoice, System.DateTime dtNovaData, bool usaNovaData, int paisNIFAlternativo, ContractualData contractualData, bool closedInvoice)
        {
            // Forwards the six inputs with a null user state.
            this.EmitirFacturaAsync(newInvoice, dtNovaData, usaNovaData, paisNIFAlternativo, contractualData, closedInvoice, null);
        }

        public void EmitirFacturaAsync(DS_ObterFacturaEDetalhes.FACT_FACTURASDataTable newInvoice, System.DateTime dtNovaData, bool usaNovaData, int paisNIFAlternativo, ContractualData contractualData, bool closedInvoice, object userState)
        {
            if ((this.EmitirFacturaOperationCompleted == null))
            {
                this.EmitirFacturaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmitirFacturaOperationCompleted);
            }
            // Same six values in the same order as the blocking method.
            this.InvokeAsync("EmitirFactura", new object[] {
                    newInvoice,
                    dtNovaData,
                    usaNovaData,
                    paisNIFAlternativo,
                    contractualData,
                    closedInvoice}, this.EmitirFacturaOperationCompleted, userState);
        }

        private void OnEmitirFacturaOperationCompleted(object arg)
        {
            if ((this.EmitirFacturaCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The int result comes back inside these event args.
                this.EmitirFacturaCompleted(this, new EmitirFacturaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Pk_organizacao and Pk_utente are used as element names exactly as written, capitals and
        /// underscores included, so they must match the server's contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSFacturaEDetalhesPorUtente", RequestNamespace = "http://www.garvatec.net/facturacao/", ResponseNamespace = "http://www.garvatec.net/facturacao/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_ObterFacturaEDetalhes ObterDSFacturaEDetalhesPorUtente(System.Guid Pk_organizacao, System.Guid Pk_utente, bool filtrarLinhasIgnoradas, bool idIsToken)
        {
            // The organization key comes before the patient key; exchanging these two Guid values
            // would not be caught at compile time.
            object[] results = this.Invoke("ObterDSFacturaEDetalhesPorUtente", new object[] {
                    Pk_organizacao,
                    Pk_utente,
                    filtrarLinhasIgnoradas,
                    idIsToken});
            return ((DS_ObterFacturaEDetalhes)(results[0]));
        }

        public void ObterDSFacturaEDetalhesPorUtenteAsync(System.Guid Pk_organizacao, System.Guid Pk_utente, bool filtrarLinhasIgnoradas, bool idIsToken)
        {
            // Forwards to the five-argument overload with a null user state.
            this.ObterDSFacturaEDetalhesPorUtenteAsync(Pk_organizacao, Pk_utente, filtrarLinhasIgnoradas, idIsToken, null);
        }

        public void ObterDSFacturaEDetalhesPorUtenteAsync(System.Guid Pk_organizacao, System.Guid Pk_utente, bool filtrarLinhasIgnoradas, bool idIsToken, object userState)
        {
            if ((this.ObterDSFacturaEDetalhesPorUtenteOperationCompleted == null))
            {
                this.ObterDSFacturaEDetalhesPorUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSFacturaEDetalhesPorUtenteOperationCompleted);
            }
            // Arguments in the same order as the blocking call.
            this.InvokeAsync("ObterDSFacturaEDetalhesPorUtente", new object[] {
                    Pk_organizacao,
                    Pk_utente,
                    filtrarLinhasIgnoradas,
                    idIsToken}, this.ObterDSFacturaEDetalhesPorUtenteOperationCompleted, userState);
        }

        private void OnObterDSFacturaEDetalhesPorUtenteOperationCompleted(object arg)
        {
            if ((this.ObterDSFacturaEDetalhesPorUtenteCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DS_ObterFacturaEDetalhes result arrives through these typed event args.
                this.ObterDSFacturaEDetalhesPorUtenteCompleted(this, new ObterDSFacturaEDetalhesPorUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The four out parameters are not sent. Only the two invoice keys and the two row versions
        /// go into the request, and the server fills the out values in its reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/VerificaVersaoFacturaUtenteEntidade", RequestNamespace = "http://www.garvatec.net/facturacao/", ResponseNamespace = "http://www.garvatec.net/facturacao/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaVersaoFacturaUtenteEntidade(System.Guid pkFacturaUtente, System.Guid pkFacturaEntidade, long rowversionUtente, long rowversionEntidade, out bool versaoDesactualizadaUtente, out bool versaoDesactualizadaEntidade, out bool erroUtente, out bool erroEntidade)
        {
            // The request array holds just four slots even though the method declares eight
            // parameters.
            object[] results = this.Invoke("VerificaVersaoFacturaUtenteEntidade", new object[] {
                    pkFacturaUtente,
                    pkFacturaEntidade,
                    rowversionUtente,
                    rowversionEntidade});
            // Out values follow the return value in declaration order: slot 1
            // versaoDesactualizadaUtente, 2 versaoDesactualizadaEntidade, 3 erroUtente, 4
            // erroEntidade. Reordering the out parameters without changing these indices would mix
            // up the flags.
            versaoDesactualizadaUtente = ((bool)(results[1]));
            versaoDesactualizadaEntidade = ((bool)(results[2]));
            erroUtente = ((bool)(results[3]));
            erroEntidade = ((bool)(results[4]));
            // The return value is read last but still comes from slot 0.
            return ((bool)(results[0]));
        }

        public void VerificaVersaoFacturaUtenteEntidadeAsync(System.Guid pkFacturaUtente, System.Guid pkFacturaEntidade, long rowversionUtente, long rowversionEntidade)
        {
            // Starts the check without a user state; the flags come back only through the event.
            this.VerificaVersaoFacturaUtenteEntidadeAsync(pkFacturaUtente, pkFacturaEntidade, rowversionUtente, rowversionEntidade, null);
        }

        public void VerificaVersaoFacturaUtenteEntidadeAsync(System.Guid pkFacturaUtente, System.Guid pkFacturaEntidade, long rowversionUtente, long rowversionEntidade, object userState)
        {
            if ((this.VerificaVersaoFacturaUtenteEntidadeOperationCompleted == null))
            {
                this.VerificaVersaoFacturaUtenteEntidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaVersaoFacturaUtenteEntidadeOperationCompleted);
            }
            // Only the inputs are sent. An asynchronous caller gets the four flags from the
            // Results array in the completion event args, in the same slot order, instead of
            // through parameters.
            this.InvokeAsync("VerificaVersaoFacturaUtenteEntidade", new object[] {
                    pkFacturaUtente,
                    pkFacturaEntidade,
                    rowversionUtente,
                    rowversionEntidade}, this.VerificaVersaoFacturaUtenteEntidadeOperationCompleted, userState);
        }

        private void OnVerificaVersaoFacturaUtenteEntidadeOperationCompleted(object arg)
        {
            if ((this.VerificaVersaoFacturaUtenteEntidadeCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args receive all five reply slots, the return value and the four out flags.
                this.VerificaVersaoFacturaUtenteEntidadeCompleted(this, new VerificaVersaoFacturaUtenteEntidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// verificarSoRowVersion is sent as a flag. The out versaoDesactualizada is filled from the
        /// reply and is not part of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/VerificaVersaoFactura", RequestNamespace = "http://www.garvatec.net/facturacao/", ResponseNamespace = "http://www.garvatec.net/facturacao/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaVersaoFactura(System.Guid pkFactura, long rowversion, bool verificarSoRowVersion, out bool versaoDesactualizada)
        {
            // Three input slots; the out parameter has no slot in the request.
            object[] results = this.Invoke("VerificaVersaoFactura", new object[] {
                    pkFactura,
                    rowversion,
                    verificarSoRowVersion});
            // Slot 1 of the reply is versaoDesactualizada, and the bool return value stays in slot
            // 0.
            versaoDesactualizada = ((bool)(results[1]));
            return ((bool)(results[0]));
        }

        public void VerificaVersaoFacturaAsync(System.Guid pkFactura, long rowversion, bool verificarSoRowVersion)
        {
            // Forwards the three inputs with a null user state.
            this.VerificaVersaoFacturaAsync(pkFactura, rowversion, verificarSoRowVersion, null);
        }

        public void VerificaVersaoFacturaAsync(System.Guid pkFactura, long rowversion, bool verificarSoRowVersion, object userState)
        {
            if ((this.VerificaVersaoFacturaOperationCompleted == null))
            {
                this.VerificaVersaoFacturaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaVersaoFacturaOperationCompleted);
            }
            // The request carries the same three inputs; the out flag returns only through
            // Results.
            this.InvokeAsync("VerificaVersaoFactura", new object[] {
                    pkFactura,
                    rowversion,
                    verificarSoRowVersion}, this.VerificaVersaoFacturaOperationCompleted, userState);
        }

        private void OnVerificaVersaoFacturaOperationCompleted(object arg)
        {
            if ((this.VerificaVersaoFacturaCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args give access to both reply slots of the version check.
                this.VerificaVersaoFacturaCompleted(this, new VerificaVersaoFacturaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A void operation: Invoke still makes the full round trip and throws on a fault, but
        /// there is no result slot to read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSFacturaEDetalhesPorBloco", RequestNamespace = "http://www.garvatec.net/facturacao/", ResponseNamespace = "http://www.garvatec.net/facturacao/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSFacturaEDetalhesPorBloco(DS_ObterFacturaEDetalhes ds, string sqlUsername)
        {
            // The returned array is discarded, so failure can only surface as an exception from
            // Invoke.
            this.Invoke("ActualizarDSFacturaEDetalhesPorBloco", new object[] {
                    ds,
                    sqlUsername});
        }

        public void ActualizarDSFacturaEDetalhesPorBlocoAsync(DS_ObterFacturaEDetalhes ds, string sqlUsername)
        {
            // Null user state, as in the other short overloads.
            this.ActualizarDSFacturaEDetalhesPorBlocoAsync(ds, sqlUsername, null);
        }

        public void ActualizarDSFacturaEDetalhesPorBlocoAsync(DS_ObterFacturaEDetalhes ds, string sqlUsername, object userState)
        {
            if ((this.ActualizarDSFacturaEDetalhesPorBlocoOperationCompleted == null))
            {
                this.ActualizarDSFacturaEDetalhesPorBlocoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSFacturaEDetalhesPorBlocoOperationCompleted);
            }
            // Sends the data set and sqlUsername in the same order as the blocking call.
            this.InvokeAsync("ActualizarDSFacturaEDetalhesPorBloco", new object[] {
                    ds,
                    sqlUsername}, this.ActualizarDSFacturaEDetalhesPorBlocoOperationCompleted, userState);
        }

        private void OnActualizarDSFacturaEDetalhesPorBlocoOperationCompleted(object arg)
        {
            if ((this.ActualizarDSFacturaEDetalhesPorBlocoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like the InsereActoDiariaFromCliente handler, it raises plain
                // AsyncCompletedEventArgs because this operation returns nothing.
                this.ActualizarDSFacturaEDetalhesPorBlocoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a bool plus two out values, an error code and a credit note key. A
        /// CreditNoteInvoice object is sent along with the data set, the user name and the process
        /// key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSFacturaEDetalhesPorUtente", RequestNamespace = "http://www.garvatec.net/facturacao/", ResponseNamespace = "http://www.garvatec.net/facturacao/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSFacturaEDetalhesPorUtente(DS_ObterFacturaEDetalhes ds, string sqlUsername, System.Guid pkProcessoFacturacao, CreditNoteInvoice creditNoteInvoice, out int codErro, out System.Guid creditNoteId)
        {
            // Four input slots; codErro and creditNoteId are not sent.
            object[] results = this.Invoke("ActualizarDSFacturaEDetalhesPorUtente", new object[] {
                    ds,
                    sqlUsername,
                    pkProcessoFacturacao,
                    creditNoteInvoice});
            // Slot 1 is codErro and slot 2 creditNoteId, matching the order of the out parameters.
            // Both are unboxed, so the reply must carry a value for each.
            codErro = ((int)(results[1]));
            creditNoteId = ((System.Guid)(results[2]));
            // The success flag in slot 0 is returned after both out values are assigned, so the
            // caller sees all three together.
            return ((bool)(results[0]));
        }

        public void ActualizarDSFacturaEDetalhesPorUtenteAsync(DS_ObterFacturaEDetalhes ds, string sqlUsername, System.Guid pkProcessoFacturacao, CreditNoteInvoice creditNoteInvoice)
        {
            // Forwards the four inputs with a null user state.
            this.ActualizarDSFacturaEDetalhesPorUtenteAsync(ds, sqlUsername, pkProcessoFacturacao, creditNoteInvoice, null);
        }

        public void ActualizarDSFacturaEDetalhesPorUtenteAsync(DS_ObterFacturaEDetalhes ds, string sqlUsername, System.Guid pkProcessoFacturacao, CreditNoteInvoice creditNoteInvoice, object userState)
        {
            if ((this.ActualizarDSFacturaEDetalhesPorUtenteOperationCompleted == null))
            {
                this.ActualizarDSFacturaEDetalhesPorUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSFacturaEDetalhesPorUtenteOperationCompleted);
            }
            // Same four inputs and order as the blocking method.
            this.InvokeAsync("ActualizarDSFacturaEDetalhesPorUtente", new object[] {
                    ds,
                    sqlUsername,
                    pkProcessoFacturacao,
                    creditNoteInvoice}, this.ActualizarDSFacturaEDetalhesPorUtenteOperationCompleted, userState);
        }

        private void OnActualizarDSFacturaEDetalhesPorUtenteOperationCompleted(object arg)
        {
            if ((this.ActualizarDSFacturaEDetalhesPorUtenteCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Asynchronous callers get codErro and creditNoteId only from the Results in these
                // event args, since the starters have no out parameters.
                this.ActualizarDSFacturaEDetalhesPorUtenteCompleted(this, new ActualizarDSFacturaEDetalhesPorUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
