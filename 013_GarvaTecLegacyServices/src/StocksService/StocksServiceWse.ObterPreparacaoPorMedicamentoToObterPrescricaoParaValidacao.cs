/*
 * Wraps operations of a remote SOAP stocks service as ordinary methods on a partial client class
 * derived from ThreadSafeWebServicesClientProtocol. Most operations have four pieces. A blocking
 * method passes the operation name and arguments to the inherited Invoke and casts the first
 * result. A short async overload supplies a null userState, and the full async overload lazily
 * caches a SendOrPostCallback and calls InvokeAsync. A private handler then wraps the outcome in
 * typed event args and raises the matching Completed event. The cached callback field and the
 * event are per-instance state shared by each async overload and its handler.
 */
namespace GarvaTec.LegacyServices.StocksService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Microsoft.Web.Services3;
    using System.Web.Services.Description;
    using System.Threading;
    using System.ServiceModel;
    using GarvaTec.Network.Wse.Client;
    using System.Net.Security;
    
    
    public partial class StocksServiceWse : ThreadSafeWebServicesClientProtocol
    {
        /// <summary>
        /// The attribute sets the SOAPAction URI and says the body is document/literal and wrapped.
        /// The request is therefore one element named after the operation, in the stocks namespace,
        /// holding one child per parameter. Under this style the child element names come from the
        /// C# parameter names, so renaming a parameter changes what goes on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterPreparacaoPorMedicamento", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCaracterizacaoUtentes ObterPreparacaoPorMedicamento(System.Guid pkUnidade, System.Guid pkAreaInternamento, bool preparados, System.DateTime inicio, System.DateTime fim, System.Guid pkArmazemTrabalho, System.Guid pkProduto) {
            // The operation name string equals the method name, and the array lists the seven
            // arguments in declaration order. Both must stay in step with the signature above,
            // because the values are matched to parameters by position, not by name.
            object[] results = this.Invoke("ObterPreparacaoPorMedicamento", new object[] {
                        pkUnidade,
                        pkAreaInternamento,
                        preparados,
                        inicio,
                        fim,
                        pkArmazemTrabalho,
                        pkProduto});
            // The response's single return value arrives as element 0 of the results array. The
            // cast passes a null reference through unchanged, and throws InvalidCastException if
            // the element is some other type.
            return ((DSCaracterizacaoUtentes)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards every argument and a null userState. Completion
        /// handlers then see a null UserState and cannot use it to tell overlapping calls apart.
        /// </summary>
        public void ObterPreparacaoPorMedicamentoAsync(System.Guid pkUnidade, System.Guid pkAreaInternamento, bool preparados, System.DateTime inicio, System.DateTime fim, System.Guid pkArmazemTrabalho, System.Guid pkProduto) {
            this.ObterPreparacaoPorMedicamentoAsync(pkUnidade, pkAreaInternamento, preparados, inicio, fim, pkArmazemTrabalho, pkProduto, null);
        }
        
        /// <summary>
        /// Starts the same remote call without waiting for its result. The outcome reaches callers
        /// only through the ObterPreparacaoPorMedicamentoCompleted event, raised from the handler
        /// below.
        /// </summary>
        public void ObterPreparacaoPorMedicamentoAsync(System.Guid pkUnidade, System.Guid pkAreaInternamento, bool preparados, System.DateTime inicio, System.DateTime fim, System.Guid pkArmazemTrabalho, System.Guid pkProduto, object userState) {
            // The callback delegate is built on first use and stored in a field, so repeated async
            // calls on one instance reuse a single delegate instead of allocating one per call.
            if ((this.ObterPreparacaoPorMedicamentoOperationCompleted == null)) {
                this.ObterPreparacaoPorMedicamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPreparacaoPorMedicamentoOperationCompleted);
            }
            // Same name and argument order as the blocking call. Nothing comes back here: the
            // stored callback and the caller's userState travel with the request, and the result
            // is delivered when the callback runs.
            this.InvokeAsync("ObterPreparacaoPorMedicamento", new object[] {
                        pkUnidade,
                        pkAreaInternamento,
                        preparados,
                        inicio,
                        fim,
                        pkArmazemTrabalho,
                        pkProduto}, this.ObterPreparacaoPorMedicamentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished operation from InvokeAsync and raises the typed completion event.
        /// </summary>
        private void OnObterPreparacaoPorMedicamentoOperationCompleted(object arg) {
            // With no subscriber the outcome is silently dropped, including any Error and the
            // returned data.
            if ((this.ObterPreparacaoPorMedicamentoCompleted != null)) {
                // The argument is typed object by the SendOrPostCallback signature. It is cast to
                // InvokeCompletedEventArgs, which carries the results array, error, cancellation
                // flag and user state; any other type would throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy is passed as sender. The raw Results array, Error, Cancelled and
                // UserState are handed unchanged to the typed event args, so any typed view of the
                // result is built by that class.
                this.ObterPreparacaoPorMedicamentoCompleted(this, new ObterPreparacaoPorMedicamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single array of DrugDistributionMap objects as its only wrapped parameter and
        /// returns a bool from the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ValidateContinuosDrugMap", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidateContinuosDrugMap(DrugDistributionMap[] lNewMaps) {
            // One-element argument array: the whole DrugDistributionMap array is one parameter,
            // not spread into separate arguments.
            object[] results = this.Invoke("ValidateContinuosDrugMap", new object[] {
                        lNewMaps});
            // Unboxing to bool needs a boxed bool in element 0. A null there throws
            // NullReferenceException, and any other boxed type throws InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards the array with a null userState.
        /// </summary>
        public void ValidateContinuosDrugMapAsync(DrugDistributionMap[] lNewMaps) {
            this.ValidateContinuosDrugMapAsync(lNewMaps, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern as the other async overloads, with its own cached field and
        /// handler for this operation.
        /// </summary>
        public void ValidateContinuosDrugMapAsync(DrugDistributionMap[] lNewMaps, object userState) {
            if ((this.ValidateContinuosDrugMapOperationCompleted == null)) {
                this.ValidateContinuosDrugMapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateContinuosDrugMapOperationCompleted);
            }
            this.InvokeAsync("ValidateContinuosDrugMap", new object[] {
                        lNewMaps}, this.ValidateContinuosDrugMapOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ValidateContinuosDrugMapCompleted only when a handler is attached; otherwise the
        /// bool outcome or error is discarded.
        /// </summary>
        private void OnValidateContinuosDrugMapOperationCompleted(object arg) {
            if ((this.ValidateContinuosDrugMapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateContinuosDrugMapCompleted(this, new ValidateContinuosDrugMapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one int, named IdMap on the wire, and expects a DrugDistributionMapReturn back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObtemMapaAlteracoes", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DrugDistributionMapReturn ObtemMapaAlteracoes(int IdMap) {
            object[] results = this.Invoke("ObtemMapaAlteracoes", new object[] {
                        IdMap});
            // A null return stays null after the cast, so callers of this method must handle a
            // null DrugDistributionMapReturn.
            return ((DrugDistributionMapReturn)(results[0]));
        }
        
        public void ObtemMapaAlteracoesAsync(int IdMap) {
            this.ObtemMapaAlteracoesAsync(IdMap, null);
        }
        
        /// <summary>
        /// Caches the callback once per instance, then queues ObtemMapaAlteracoes with the single
        /// IdMap argument.
        /// </summary>
        public void ObtemMapaAlteracoesAsync(int IdMap, object userState) {
            if ((this.ObtemMapaAlteracoesOperationCompleted == null)) {
                this.ObtemMapaAlteracoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemMapaAlteracoesOperationCompleted);
            }
            this.InvokeAsync("ObtemMapaAlteracoes", new object[] {
                        IdMap}, this.ObtemMapaAlteracoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in ObtemMapaAlteracoesCompletedEventArgs for subscribers; when there
        /// are none, nothing happens.
        /// </summary>
        private void OnObtemMapaAlteracoesOperationCompleted(object arg) {
            if ((this.ObtemMapaAlteracoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemMapaAlteracoesCompleted(this, new ObtemMapaAlteracoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PkArea and PkSala are nullable Guids marked IsNullable=true. A null is then still
        /// written as an element with xsi:nil="true", not left out. For example, PkArea = null and
        /// PkSala = a room id sends an empty nil PkArea and a filled PkSala.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObtemMapaDistribuicao", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DrugDistributionMapReturn ObtemMapaDistribuicao(System.DateTime dtInicio, System.DateTime dtFim, System.Guid PkUnidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkArea, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkSala) {
            // Two dates, a required unit key, then the two optional keys, in that fixed order.
            // Reordering would pair values with the wrong parameters.
            object[] results = this.Invoke("ObtemMapaDistribuicao", new object[] {
                        dtInicio,
                        dtFim,
                        PkUnidade,
                        PkArea,
                        PkSala});
            return ((DrugDistributionMapReturn)(results[0]));
        }
        
        /// <summary>
        /// The async overloads carry no XmlElement attributes. They reach the wire through the same
        /// operation name string, so their parameter list has to match the attributed method above.
        /// </summary>
        public void ObtemMapaDistribuicaoAsync(System.DateTime dtInicio, System.DateTime dtFim, System.Guid PkUnidade, System.Nullable<System.Guid> PkArea, System.Nullable<System.Guid> PkSala) {
            this.ObtemMapaDistribuicaoAsync(dtInicio, dtFim, PkUnidade, PkArea, PkSala, null);
        }
        
        /// <summary>
        /// The lazy callback field is checked and set before InvokeAsync, so the handler exists by
        /// the time the call can complete.
        /// </summary>
        public void ObtemMapaDistribuicaoAsync(System.DateTime dtInicio, System.DateTime dtFim, System.Guid PkUnidade, System.Nullable<System.Guid> PkArea, System.Nullable<System.Guid> PkSala, object userState) {
            if ((this.ObtemMapaDistribuicaoOperationCompleted == null)) {
                this.ObtemMapaDistribuicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemMapaDistribuicaoOperationCompleted);
            }
            this.InvokeAsync("ObtemMapaDistribuicao", new object[] {
                        dtInicio,
                        dtFim,
                        PkUnidade,
                        PkArea,
                        PkSala}, this.ObtemMapaDistribuicaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only the subscriber to ObtemMapaDistribuicaoCompleted sees the map result or error; with
        /// no subscriber it is dropped.
        /// </summary>
        private void OnObtemMapaDistribuicaoOperationCompleted(object arg) {
            if ((this.ObtemMapaDistribuicaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemMapaDistribuicaoCompleted(this, new ObtemMapaDistribuicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array of maps for one area key. The cast keeps a null array null, so an empty
        /// answer may arrive as null rather than as a zero-length array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetAllDrugDistributionMapsByArea", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DrugDistributionMap[] GetAllDrugDistributionMapsByArea(System.Guid pkArea) {
            object[] results = this.Invoke("GetAllDrugDistributionMapsByArea", new object[] {
                        pkArea});
            return ((DrugDistributionMap[])(results[0]));
        }
        
        /// <summary>
        /// Passes pkArea and a null userState to the full overload.
        /// </summary>
        public void GetAllDrugDistributionMapsByAreaAsync(System.Guid pkArea) {
            this.GetAllDrugDistributionMapsByAreaAsync(pkArea, null);
        }
        
        /// <summary>
        /// Uses its own cached callback field, separate from the other operations, so completions
        /// of different operations go to different handlers.
        /// </summary>
        public void GetAllDrugDistributionMapsByAreaAsync(System.Guid pkArea, object userState) {
            if ((this.GetAllDrugDistributionMapsByAreaOperationCompleted == null)) {
                this.GetAllDrugDistributionMapsByAreaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllDrugDistributionMapsByAreaOperationCompleted);
            }
            this.InvokeAsync("GetAllDrugDistributionMapsByArea", new object[] {
                        pkArea}, this.GetAllDrugDistributionMapsByAreaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw results to GetAllDrugDistributionMapsByAreaCompletedEventArgs when a
        /// subscriber exists.
        /// </summary>
        private void OnGetAllDrugDistributionMapsByAreaOperationCompleted(object arg) {
            if ((this.GetAllDrugDistributionMapsByAreaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllDrugDistributionMapsByAreaCompleted(this, new GetAllDrugDistributionMapsByAreaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an int organization id and expects an array of DrugDistributionMapPeriod items.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetDrugMapPeriods", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DrugDistributionMapPeriod[] GetDrugMapPeriods(int IdOrganization) {
            object[] results = this.Invoke("GetDrugMapPeriods", new object[] {
                        IdOrganization});
            // Cast of element 0 to the period array; a null response yields null here.
            return ((DrugDistributionMapPeriod[])(results[0]));
        }
        
        public void GetDrugMapPeriodsAsync(int IdOrganization) {
            this.GetDrugMapPeriodsAsync(IdOrganization, null);
        }
        
        /// <summary>
        /// Queues GetDrugMapPeriods with its single int argument after making sure the completion
        /// callback is cached.
        /// </summary>
        public void GetDrugMapPeriodsAsync(int IdOrganization, object userState) {
            if ((this.GetDrugMapPeriodsOperationCompleted == null)) {
                this.GetDrugMapPeriodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDrugMapPeriodsOperationCompleted);
            }
            this.InvokeAsync("GetDrugMapPeriods", new object[] {
                        IdOrganization}, this.GetDrugMapPeriodsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDrugMapPeriodsCompleted with the result, error, cancellation flag and user
        /// state.
        /// </summary>
        private void OnGetDrugMapPeriodsOperationCompleted(object arg) {
            if ((this.GetDrugMapPeriodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDrugMapPeriodsCompleted(this, new GetDrugMapPeriodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one period object and returns an int from the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/AddDrugPeriod", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddDrugPeriod(DrugDistributionMapPeriod Item) {
            object[] results = this.Invoke("AddDrugPeriod", new object[] {
                        Item});
            // Unboxes element 0 to int. A null or a differently boxed number such as a long would
            // throw instead of converting.
            return ((int)(results[0]));
        }
        
        public void AddDrugPeriodAsync(DrugDistributionMapPeriod Item) {
            this.AddDrugPeriodAsync(Item, null);
        }
        
        /// <summary>
        /// Async form of AddDrugPeriod; the int result is only available through
        /// AddDrugPeriodCompleted.
        /// </summary>
        public void AddDrugPeriodAsync(DrugDistributionMapPeriod Item, object userState) {
            if ((this.AddDrugPeriodOperationCompleted == null)) {
                this.AddDrugPeriodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDrugPeriodOperationCompleted);
            }
            this.InvokeAsync("AddDrugPeriod", new object[] {
                        Item}, this.AddDrugPeriodOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no AddDrugPeriodCompleted subscriber, the int returned by the service is lost.
        /// </summary>
        private void OnAddDrugPeriodOperationCompleted(object arg) {
            if ((this.AddDrugPeriodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDrugPeriodCompleted(this, new AddDrugPeriodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same argument shape as AddDrugPeriod, but the service answers with a bool instead of an
        /// int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/UpdateDrugPeriod", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateDrugPeriod(DrugDistributionMapPeriod Item) {
            object[] results = this.Invoke("UpdateDrugPeriod", new object[] {
                        Item});
            // A missing bool in element 0 throws NullReferenceException on unboxing rather than
            // being read as false.
            return ((bool)(results[0]));
        }
        
        public void UpdateDrugPeriodAsync(DrugDistributionMapPeriod Item) {
            this.UpdateDrugPeriodAsync(Item, null);
        }
        
        /// <summary>
        /// Caches the callback and queues UpdateDrugPeriod with the period object.
        /// </summary>
        public void UpdateDrugPeriodAsync(DrugDistributionMapPeriod Item, object userState) {
            if ((this.UpdateDrugPeriodOperationCompleted == null)) {
                this.UpdateDrugPeriodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDrugPeriodOperationCompleted);
            }
            this.InvokeAsync("UpdateDrugPeriod", new object[] {
                        Item}, this.UpdateDrugPeriodOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateDrugPeriodCompleted only when handled.
        /// </summary>
        private void OnUpdateDrugPeriodOperationCompleted(object arg) {
            if ((this.UpdateDrugPeriodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDrugPeriodCompleted(this, new UpdateDrugPeriodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an int period id, sent as the IdMapPeriod element, and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/DeleteDrugMapPeriod", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteDrugMapPeriod(int IdMapPeriod) {
            object[] results = this.Invoke("DeleteDrugMapPeriod", new object[] {
                        IdMapPeriod});
            // Unboxes the bool answer from element 0.
            return ((bool)(results[0]));
        }

        public void DeleteDrugMapPeriodAsync(int IdMapPeriod) {
            this.DeleteDrugMapPeriodAsync(IdMapPeriod, null);
        }
        
        /// <summary>
        /// Async delete; the bool outcome reaches only DeleteDrugMapPeriodCompleted subscribers.
        /// </summary>
        public void DeleteDrugMapPeriodAsync(int IdMapPeriod, object userState) {
            if ((this.DeleteDrugMapPeriodOperationCompleted == null)) {
                this.DeleteDrugMapPeriodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDrugMapPeriodOperationCompleted);
            }
            this.InvokeAsync("DeleteDrugMapPeriod", new object[] {
                        IdMapPeriod}, this.DeleteDrugMapPeriodOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the delete call, following the same subscriber check as the rest
        /// of the class.
        /// </summary>
        private void OnDeleteDrugMapPeriodOperationCompleted(object arg) {
            if ((this.DeleteDrugMapPeriodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDrugMapPeriodCompleted(this, new DeleteDrugMapPeriodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six wrapped parameters, two of them adjacent bools. The parameter names, including the
        /// spellings AllowConsuptionWithoutStock and AlowConsuptionWithoutBatch, become the element
        /// names on the wire, so correcting them here would change the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/CriaNovoMapaDistribuicaoMedicamentos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DrugDistributionMapReturn CriaNovoMapaDistribuicaoMedicamentos(System.Guid PkOrganization, System.Guid PkStorageUnit, bool AllowConsuptionWithoutStock, bool AlowConsuptionWithoutBatch, System.Guid PkUser, DrugDistributionMap[] NewDrugDistributionMap) {
            // The two bools sit side by side in the argument array. Swapping them would still
            // compile yet send each flag under the other's element, so keep the order identical to
            // the signature.
            object[] results = this.Invoke("CriaNovoMapaDistribuicaoMedicamentos", new object[] {
                        PkOrganization,
                        PkStorageUnit,
                        AllowConsuptionWithoutStock,
                        AlowConsuptionWithoutBatch,
                        PkUser,
                        NewDrugDistributionMap});
            // Returns the service's DrugDistributionMapReturn, or null if element 0 is null.
            return ((DrugDistributionMapReturn)(results[0]));
        }
        
        public void CriaNovoMapaDistribuicaoMedicamentosAsync(System.Guid PkOrganization, System.Guid PkStorageUnit, bool AllowConsuptionWithoutStock, bool AlowConsuptionWithoutBatch, System.Guid PkUser, DrugDistributionMap[] NewDrugDistributionMap) {
            this.CriaNovoMapaDistribuicaoMedicamentosAsync(PkOrganization, PkStorageUnit, AllowConsuptionWithoutStock, AlowConsuptionWithoutBatch, PkUser, NewDrugDistributionMap, null);
        }
        
        /// <summary>
        /// Full async overload; the argument array here repeats the order of the blocking method
        /// exactly.
        /// </summary>
        public void CriaNovoMapaDistribuicaoMedicamentosAsync(System.Guid PkOrganization, System.Guid PkStorageUnit, bool AllowConsuptionWithoutStock, bool AlowConsuptionWithoutBatch, System.Guid PkUser, DrugDistributionMap[] NewDrugDistributionMap, object userState) {
            if ((this.CriaNovoMapaDistribuicaoMedicamentosOperationCompleted == null)) {
                this.CriaNovoMapaDistribuicaoMedicamentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCriaNovoMapaDistribuicaoMedicamentosOperationCompleted);
            }
            this.InvokeAsync("CriaNovoMapaDistribuicaoMedicamentos", new object[] {
                        PkOrganization,
                        PkStorageUnit,
                        AllowConsuptionWithoutStock,
                        AlowConsuptionWithoutBatch,
                        PkUser,
                        NewDrugDistributionMap}, this.CriaNovoMapaDistribuicaoMedicamentosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the creation result in CriaNovoMapaDistribuicaoMedicamentosCompletedEventArgs and
        /// raises the event if handled.
        /// </summary>
        private void OnCriaNovoMapaDistribuicaoMedicamentosOperationCompleted(object arg) {
            if ((this.CriaNovoMapaDistribuicaoMedicamentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CriaNovoMapaDistribuicaoMedicamentosCompleted(this, new CriaNovoMapaDistribuicaoMedicamentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same single-array shape as ValidateContinuosDrugMap, but a separate operation with its
        /// own SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ValidateDrugMap", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidateDrugMap(DrugDistributionMap[] lNewMaps) {
            object[] results = this.Invoke("ValidateDrugMap", new object[] {
                        lNewMaps});
            // Unboxes the bool result; a null element 0 throws.
            return ((bool)(results[0]));
        }
        
        public void ValidateDrugMapAsync(DrugDistributionMap[] lNewMaps) {
            this.ValidateDrugMapAsync(lNewMaps, null);
        }
        
        /// <summary>
        /// Caches its own callback and queues ValidateDrugMap with the array as one argument.
        /// </summary>
        public void ValidateDrugMapAsync(DrugDistributionMap[] lNewMaps, object userState) {
            if ((this.ValidateDrugMapOperationCompleted == null)) {
                this.ValidateDrugMapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateDrugMapOperationCompleted);
            }
            this.InvokeAsync("ValidateDrugMap", new object[] {
                        lNewMaps}, this.ValidateDrugMapOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ValidateDrugMapCompleted when a subscriber exists.
        /// </summary>
        private void OnValidateDrugMapOperationCompleted(object arg) {
            if ((this.ValidateDrugMapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateDrugMapCompleted(this, new ValidateDrugMapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same first five parameters as CriaNovoMapaDistribuicaoMedicamentos; only the operation
        /// and the last element name, NewDrugDistributionMapUpdate, differ. Mixing up the two
        /// methods would hit the other server operation without any compile error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/CriaNovoMapaAlteracaoMedicamentos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DrugDistributionMapReturn CriaNovoMapaAlteracaoMedicamentos(System.Guid PkOrganization, System.Guid PkStorageUnit, bool AllowConsuptionWithoutStock, bool AlowConsuptionWithoutBatch, System.Guid PkUser, DrugDistributionMap[] NewDrugDistributionMapUpdate) {
            // Argument order mirrors the signature, with the two bool flags in the same fixed
            // positions as in the creation call.
            object[] results = this.Invoke("CriaNovoMapaAlteracaoMedicamentos", new object[] {
                        PkOrganization,
                        PkStorageUnit,
                        AllowConsuptionWithoutStock,
                        AlowConsuptionWithoutBatch,
                        PkUser,
                        NewDrugDistributionMapUpdate});
            return ((DrugDistributionMapReturn)(results[0]));
        }
        
        public void CriaNovoMapaAlteracaoMedicamentosAsync(System.Guid PkOrganization, System.Guid PkStorageUnit, bool AllowConsuptionWithoutStock, bool AlowConsuptionWithoutBatch, System.Guid PkUser, DrugDistributionMap[] NewDrugDistributionMapUpdate) {
            this.CriaNovoMapaAlteracaoMedicamentosAsync(PkOrganization, PkStorageUnit, AllowConsuptionWithoutStock, AlowConsuptionWithoutBatch, PkUser, NewDrugDistributionMapUpdate, null);
        }
        
        /// <summary>
        /// Async form; the DrugDistributionMapReturn arrives only through
        /// CriaNovoMapaAlteracaoMedicamentosCompleted.
        /// </summary>
        public void CriaNovoMapaAlteracaoMedicamentosAsync(System.Guid PkOrganization, System.Guid PkStorageUnit, bool AllowConsuptionWithoutStock, bool AlowConsuptionWithoutBatch, System.Guid PkUser, DrugDistributionMap[] NewDrugDistributionMapUpdate, object userState) {
            if ((this.CriaNovoMapaAlteracaoMedicamentosOperationCompleted == null)) {
                this.CriaNovoMapaAlteracaoMedicamentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCriaNovoMapaAlteracaoMedicamentosOperationCompleted);
            }
            this.InvokeAsync("CriaNovoMapaAlteracaoMedicamentos", new object[] {
                        PkOrganization,
                        PkStorageUnit,
                        AllowConsuptionWithoutStock,
                        AlowConsuptionWithoutBatch,
                        PkUser,
                        NewDrugDistributionMapUpdate}, this.CriaNovoMapaAlteracaoMedicamentosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Repackages the result for subscribers; with none it is discarded.
        /// </summary>
        private void OnCriaNovoMapaAlteracaoMedicamentosOperationCompleted(object arg) {
            if ((this.CriaNovoMapaAlteracaoMedicamentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CriaNovoMapaAlteracaoMedicamentosCompleted(this, new CriaNovoMapaAlteracaoMedicamentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same first five arguments as ObterPreparacaoPorMedicamento, without the
        /// work-store and product keys, and returns the same DSCaracterizacaoUtentes type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterUtentesPreparacaoPorArea", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCaracterizacaoUtentes ObterUtentesPreparacaoPorArea(System.Guid pkUnidade, System.Guid pkAreaInternamento, bool preparados, System.DateTime inicio, System.DateTime fim) {
            // Five arguments in declaration order: unit, area, the preparados flag, then the start
            // and end dates.
            object[] results = this.Invoke("ObterUtentesPreparacaoPorArea", new object[] {
                        pkUnidade,
                        pkAreaInternamento,
                        preparados,
                        inicio,
                        fim});
            return ((DSCaracterizacaoUtentes)(results[0]));
        }
        
        public void ObterUtentesPreparacaoPorAreaAsync(System.Guid pkUnidade, System.Guid pkAreaInternamento, bool preparados, System.DateTime inicio, System.DateTime fim) {
            this.ObterUtentesPreparacaoPorAreaAsync(pkUnidade, pkAreaInternamento, preparados, inicio, fim, null);
        }
        
        /// <summary>
        /// Caches the callback and queues ObterUtentesPreparacaoPorArea with the five arguments.
        /// </summary>
        public void ObterUtentesPreparacaoPorAreaAsync(System.Guid pkUnidade, System.Guid pkAreaInternamento, bool preparados, System.DateTime inicio, System.DateTime fim, object userState) {
            if ((this.ObterUtentesPreparacaoPorAreaOperationCompleted == null)) {
                this.ObterUtentesPreparacaoPorAreaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterUtentesPreparacaoPorAreaOperationCompleted);
            }
            this.InvokeAsync("ObterUtentesPreparacaoPorArea", new object[] {
                        pkUnidade,
                        pkAreaInternamento,
                        preparados,
                        inicio,
                        fim}, this.ObterUtentesPreparacaoPorAreaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterUtentesPreparacaoPorAreaCompleted only if handled.
        /// </summary>
        private void OnObterUtentesPreparacaoPorAreaOperationCompleted(object arg) {
            if ((this.ObterUtentesPreparacaoPorAreaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterUtentesPreparacaoPorAreaCompleted(this, new ObterUtentesPreparacaoPorAreaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One store key in, a DSPacks result out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterPacksArmazem", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPacks ObterPacksArmazem(System.Guid pkArmazem) {
            object[] results = this.Invoke("ObterPacksArmazem", new object[] {
                        pkArmazem});
            // A null response stays null after the cast.
            return ((DSPacks)(results[0]));
        }
        
        public void ObterPacksArmazemAsync(System.Guid pkArmazem) {
            this.ObterPacksArmazemAsync(pkArmazem, null);
        }
        
        /// <summary>
        /// Queues ObterPacksArmazem after ensuring its completion callback is cached.
        /// </summary>
        public void ObterPacksArmazemAsync(System.Guid pkArmazem, object userState) {
            if ((this.ObterPacksArmazemOperationCompleted == null)) {
                this.ObterPacksArmazemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPacksArmazemOperationCompleted);
            }
            this.InvokeAsync("ObterPacksArmazem", new object[] {
                        pkArmazem}, this.ObterPacksArmazemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the DSPacks result and raises ObterPacksArmazemCompleted for subscribers.
        /// </summary>
        private void OnObterPacksArmazemOperationCompleted(object arg) {
            if ((this.ObterPacksArmazemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterPacksArmazemCompleted(this, new ObterPacksArmazemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three of the five parameters are nullable Guids marked IsNullable=true, so each null is
        /// sent as a nil element. The caracterizado bool sits between PkSalaTratamento and
        /// pkUtente, which fixes its position in the argument array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterPrescricaoParaValidacao", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCaracterizacaoTerapeutica ObterPrescricaoParaValidacao(System.Guid pkUnidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkInternamento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkSalaTratamento, bool caracterizado, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkUtente) {
            // Order here is unit, PkInternamento, PkSalaTratamento, caracterizado, pkUtente,
            // matching the signature element for element.
            object[] results = this.Invoke("ObterPrescricaoParaValidacao", new object[] {
                        pkUnidade,
                        PkInternamento,
                        PkSalaTratamento,
                        caracterizado,
                        pkUtente});
            // Returns a DSCaracterizacaoTerapeutica, or null when element 0 is null.
            return ((DSCaracterizacaoTerapeutica)(results[0]));
        }
        
        /// <summary>
        /// Forwards all five arguments plus a null userState to the six-argument overload, so its
        /// handlers cannot tell concurrent calls apart by UserState.
        /// </summary>
        public void ObterPrescricaoParaValidacaoAsync(System.Guid pkUnidade, System.Nullable<System.Guid> PkInternamento, System.Nullable<System.Guid> PkSalaTratamento, bool caracterizado, System.Nullable<System.Guid> pkUtente) {
            this.ObterPrescricaoParaValidacaoAsync(pkUnidade, PkInternamento, PkSalaTratamento, caracterizado, pkUtente, null);
        }
    }
}
